// Stand-in for the maker's HPT DBC parser library: observers of parsing failures.
using System.Collections.Generic;

namespace HPT.DBCParser.Observers
{
    public interface IParseFailureObserver
    {
        void ParsingFailure(int lineNumber, string text);
    }

    /// <summary>
    /// Keeps one line of text per failure.
    /// </summary>
    public class SimpleFailureObserver : IParseFailureObserver
    {
        public List<string> Failures { get; } = new List<string>();

        public void ParsingFailure(int lineNumber, string text)
        {
            lock (Failures)
                Failures.Add(string.Format("line {0}: {1}", lineNumber, text));
        }
    }
}
