// Stand-in for the maker's HPT DBC parser library: the registry of loaded databases.
using System.Collections.Generic;

namespace HPT.DBCParser.Parsers
{
    public class DBCController
    {
        private readonly List<Dbc> databases = new List<Dbc>();

        public static DBCController Instance { get; } = new DBCController();

        /// <summary>
        /// Parses the file and keeps the database under the next channel index (1, 2, ...).
        /// </summary>
        public Dbc LoadDBCFile(string path)
        {
            var dbc = Parser.ParseFromPath(path);
            lock (databases)
            {
                dbc.ChannelIndex = databases.Count + 1;
                databases.Add(dbc);
            }
            return dbc;
        }

        /// <summary>
        /// Null when no database has that channel index.
        /// </summary>
        public Dbc GetDatabase(int channelIndex)
        {
            lock (databases)
                return databases.Find(dbc => dbc.ChannelIndex == channelIndex);
        }

        public IList<Dbc> GetDatabaseAll()
        {
            lock (databases)
                return databases.ToArray();
        }
    }
}
