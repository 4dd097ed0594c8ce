/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace CANLink_Jaldetia.Classes
{
    public class ParseDB
    {
        public ParseDB()
        { }
    }
}
