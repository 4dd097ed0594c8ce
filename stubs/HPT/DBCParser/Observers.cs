// Stand-in for the maker's HPT DBC parser library: observers of parsing failures.

namespace HPT.DBCParser.Observers
{
    public interface IParseFailureObserver
    {
        void ParsingFailure(int lineNumber, string text);
    }

    public class SimpleFailureObserver : IParseFailureObserver
    {
        public void ParsingFailure(int lineNumber, string text)
        {
        }
    }
}
