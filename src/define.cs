namespace CANLink_Jaldetia
{
    static class define
    {
        public const int MAX_MSG = 10;
    }

    static class define_value
    {
        /// <summary>
        /// Max Channel size
        /// </summary>
        public const int Def_nChannel_Max = 32;

        /// <summary>
        /// Low bit length of ERROR frame
        /// </summary>
        public const int ErrorFrameBitLength = 20;
    }
}
