/*
 * Reads the coin reference tables for dollar series from a SQLite file, CoinInfo.db, kept under
 * RequiredByMe/DBs beside the running program, and returns each table as a list of DbCoinInfoVar
 * records whose fields are all strings. All nine public static methods follow the same path: build
 * the file path from the application base directory, open a fresh connection, run SELECT * on one
 * fixed table, copy twenty named columns from each row into a new record, and return the list.
 * They share no state and need no call order, because each call opens and closes its own
 * connection.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;

namespace PeldeNor
{
    internal partial class MySqLiteRedbook
    {
        /// <summary>
        /// Returns every row of the DollarGobrecht table as a list. An empty table gives an empty
        /// list rather than null. Any failure to open the file or run the query reaches the caller
        /// as an exception, and the using declarations still close whatever was already opened.
        /// </summary>
        public static List<DbCoinInfoVar> DollarGobrechtList()
        {
            // The relative folder is joined to the application base directory rather than the
            // process working directory, so the lookup does not change when the program is started
            // from another folder; the database file has to be present at that relative location.
            string itemPath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, itemPath);

            // SELECT * returns every column of the table, but only the twenty columns read below
            // reach the record. Extra columns are ignored, while a column that is missing makes
            // its name lookup in the loop throw.
            string stm = "SELECT * FROM DollarGobrecht";

            // Using declarations are disposed in reverse order when the method returns, so the
            // reader goes first, then the command, then this connection. If no file exists at the
            // path, the default Microsoft.Data.Sqlite mode creates an empty database there, and
            // the error then appears at the query because the table is absent.
            using var con = new SqliteConnection(@"Data Source=" + fullPath);
            con.Open();

            // The reader streams rows one at a time and keeps the connection busy until it is
            // disposed at method exit. That happens after the list is complete, so every row is
            // read while the connection is still open.
            using var cmd = new SqliteCommand(stm, con);
            using SqliteDataReader rdr = cmd.ExecuteReader();

            // Rows are appended in the order the reader yields them. The query has no ORDER BY, so
            // that order is whatever SQLite returns and is not fixed by the query.
            List<DbCoinInfoVar> _List = new List<DbCoinInfoVar>();

            while (rdr.Read())
            {
                // A new record for each row keeps the entries independent; reusing one instance
                // would leave the list holding the same object many times, all showing the last
                // row.
                DbCoinInfoVar _dbCoinInfoVar = new DbCoinInfoVar();

                // The indexer finds each column by name, so the column order in the table does not
                // matter. A SQL NULL comes back as DBNull.Value, whose ToString gives an empty
                // string, so a row with no Year value yields an empty varRYear, not null.
                _dbCoinInfoVar.varRYear = rdr["Year"].ToString();
                _dbCoinInfoVar.varRMint = rdr["Mint"].ToString();
                _dbCoinInfoVar.varRMintLocation = rdr["MintLocation"].ToString();
                // Numbers are turned into text with the current culture. An INTEGER stored as 1000
                // becomes "1000", but if Weight is stored as a REAL, 26.73 becomes "26,73" under a
                // culture that uses a comma as its decimal separator.
                _dbCoinInfoVar.varRWeight = rdr["Weight"].ToString();
                _dbCoinInfoVar.varRContent = rdr["Content"].ToString();
                _dbCoinInfoVar.varRDiameter = rdr["Diameter"].ToString();
                _dbCoinInfoVar.varRStrikes = rdr["Strikes"].ToString();
                _dbCoinInfoVar.varRProofs = rdr["Proofs"].ToString();
                _dbCoinInfoVar.varRDesigner = rdr["Designer"].ToString();
                _dbCoinInfoVar.varRCoinNotes = rdr["CoinNotes"].ToString();
                // The image column is converted to text like the rest; a BLOB value would not
                // arrive as its bytes, because ToString on a byte array returns the type name.
                _dbCoinInfoVar.varRCoinImage = rdr["CoinImage"].ToString();
                _dbCoinInfoVar.varRCoinVariation = rdr["Variation"].ToString();
                // The eight grade columns, G through PF, are copied one to one into separate
                // fields with no checks or combining, so a blank grade in the table stays a blank
                // string in the record.
                _dbCoinInfoVar.varRCoinGradeG = rdr["GradeG"].ToString();
                _dbCoinInfoVar.varRCoinGradeVG = rdr["GradeVG"].ToString();
                _dbCoinInfoVar.varRCoinGradeF = rdr["GradeF"].ToString();
                _dbCoinInfoVar.varRCoinGradeVF = rdr["GradeVF"].ToString();
                _dbCoinInfoVar.varRCoinGradeEF = rdr["GradeEF"].ToString();
                _dbCoinInfoVar.varRCoinGradeAU = rdr["GradeAU"].ToString();
                _dbCoinInfoVar.varRCoinGradeMS = rdr["GradeMS"].ToString();
                _dbCoinInfoVar.varRCoinGradePF = rdr["GradePF"].ToString();

                _List.Add(_dbCoinInfoVar);
            }

            // The whole table is in memory before the method returns, and the connection is
            // already closed by the time the caller uses the list.
            return _List;
        }

        /// <summary>
        /// Same steps as DollarGobrechtList, applied to the DollarSeatedLiberty table. The path,
        /// column names and conversions match those of the other list methods because every table
        /// is mapped into the same twenty fields.
        /// </summary>
        public static List<DbCoinInfoVar> DollarSeatedLibertyList()
        {
            string itemPath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, itemPath);

            // The table name is fixed text in the statement and takes no input, so this method
            // always reads exactly this one table.
            string stm = "SELECT * FROM DollarSeatedLiberty";

            using var con = new SqliteConnection(@"Data Source=" + fullPath);
            con.Open();

            using var cmd = new SqliteCommand(stm, con);
            using SqliteDataReader rdr = cmd.ExecuteReader();

            List<DbCoinInfoVar> _List = new List<DbCoinInfoVar>();

            // Read returns false once the rows run out, so an empty DollarSeatedLiberty table
            // skips the loop and returns a list with Count 0.
            while (rdr.Read())
            {
                DbCoinInfoVar _dbCoinInfoVar = new DbCoinInfoVar();

                _dbCoinInfoVar.varRYear = rdr["Year"].ToString();
                _dbCoinInfoVar.varRMint = rdr["Mint"].ToString();
                _dbCoinInfoVar.varRMintLocation = rdr["MintLocation"].ToString();
                _dbCoinInfoVar.varRWeight = rdr["Weight"].ToString();
                _dbCoinInfoVar.varRContent = rdr["Content"].ToString();
                _dbCoinInfoVar.varRDiameter = rdr["Diameter"].ToString();
                _dbCoinInfoVar.varRStrikes = rdr["Strikes"].ToString();
                _dbCoinInfoVar.varRProofs = rdr["Proofs"].ToString();
                _dbCoinInfoVar.varRDesigner = rdr["Designer"].ToString();
                _dbCoinInfoVar.varRCoinNotes = rdr["CoinNotes"].ToString();
                _dbCoinInfoVar.varRCoinImage = rdr["CoinImage"].ToString();
                _dbCoinInfoVar.varRCoinVariation = rdr["Variation"].ToString();
                _dbCoinInfoVar.varRCoinGradeG = rdr["GradeG"].ToString();
                _dbCoinInfoVar.varRCoinGradeVG = rdr["GradeVG"].ToString();
                _dbCoinInfoVar.varRCoinGradeF = rdr["GradeF"].ToString();
                _dbCoinInfoVar.varRCoinGradeVF = rdr["GradeVF"].ToString();
                _dbCoinInfoVar.varRCoinGradeEF = rdr["GradeEF"].ToString();
                _dbCoinInfoVar.varRCoinGradeAU = rdr["GradeAU"].ToString();
                _dbCoinInfoVar.varRCoinGradeMS = rdr["GradeMS"].ToString();
                _dbCoinInfoVar.varRCoinGradePF = rdr["GradePF"].ToString();

                _List.Add(_dbCoinInfoVar);
            }

            return _List;
        }

        /// <summary>
        /// Same steps as the other list methods, reading the DollarTradeSilver table into one
        /// DbCoinInfoVar per row.
        /// </summary>
        public static List<DbCoinInfoVar> DollarTradeSilverList()
        {
            string itemPath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, itemPath);

            string stm = "SELECT * FROM DollarTradeSilver";

            using var con = new SqliteConnection(@"Data Source=" + fullPath);
            con.Open();

            using var cmd = new SqliteCommand(stm, con);
            using SqliteDataReader rdr = cmd.ExecuteReader();

            List<DbCoinInfoVar> _List = new List<DbCoinInfoVar>();

            // Each pass of the loop handles one row: for a table of three rows, the body runs
            // three times and the list ends with three records in reader order.
            while (rdr.Read())
            {
                DbCoinInfoVar _dbCoinInfoVar = new DbCoinInfoVar();

                _dbCoinInfoVar.varRYear = rdr["Year"].ToString();
                _dbCoinInfoVar.varRMint = rdr["Mint"].ToString();
                _dbCoinInfoVar.varRMintLocation = rdr["MintLocation"].ToString();
                _dbCoinInfoVar.varRWeight = rdr["Weight"].ToString();
                _dbCoinInfoVar.varRContent = rdr["Content"].ToString();
                _dbCoinInfoVar.varRDiameter = rdr["Diameter"].ToString();
                _dbCoinInfoVar.varRStrikes = rdr["Strikes"].ToString();
                _dbCoinInfoVar.varRProofs = rdr["Proofs"].ToString();
                _dbCoinInfoVar.varRDesigner = rdr["Designer"].ToString();
                _dbCoinInfoVar.varRCoinNotes = rdr["CoinNotes"].ToString();
                _dbCoinInfoVar.varRCoinImage = rdr["CoinImage"].ToString();
                _dbCoinInfoVar.varRCoinVariation = rdr["Variation"].ToString();
                _dbCoinInfoVar.varRCoinGradeG = rdr["GradeG"].ToString();
                _dbCoinInfoVar.varRCoinGradeVG = rdr["GradeVG"].ToString();
                _dbCoinInfoVar.varRCoinGradeF = rdr["GradeF"].ToString();
                _dbCoinInfoVar.varRCoinGradeVF = rdr["GradeVF"].ToString();
                _dbCoinInfoVar.varRCoinGradeEF = rdr["GradeEF"].ToString();
                _dbCoinInfoVar.varRCoinGradeAU = rdr["GradeAU"].ToString();
                _dbCoinInfoVar.varRCoinGradeMS = rdr["GradeMS"].ToString();
                _dbCoinInfoVar.varRCoinGradePF = rdr["GradePF"].ToString();

                _List.Add(_dbCoinInfoVar);
            }

            return _List;
        }

        /// <summary>
        /// Same steps as the other list methods, reading the DollarMorganSilver table.
        /// </summary>
        public static List<DbCoinInfoVar> DollarMorganSilverList()
        {
            string itemPath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, itemPath);

            string stm = "SELECT * FROM DollarMorganSilver";

            // Each call opens its own connection to the same file, so calling several list methods
            // in a row opens and closes the file once per call, and no connection is kept for
            // later use.
            using var con = new SqliteConnection(@"Data Source=" + fullPath);
            con.Open();

            using var cmd = new SqliteCommand(stm, con);
            using SqliteDataReader rdr = cmd.ExecuteReader();

            List<DbCoinInfoVar> _List = new List<DbCoinInfoVar>();

            while (rdr.Read())
            {
                DbCoinInfoVar _dbCoinInfoVar = new DbCoinInfoVar();

                // Year arrives as text, for example "1878" rather than a number, so any arithmetic
                // or numeric comparison on varRYear needs parsing first.
                _dbCoinInfoVar.varRYear = rdr["Year"].ToString();
                _dbCoinInfoVar.varRMint = rdr["Mint"].ToString();
                _dbCoinInfoVar.varRMintLocation = rdr["MintLocation"].ToString();
                _dbCoinInfoVar.varRWeight = rdr["Weight"].ToString();
                _dbCoinInfoVar.varRContent = rdr["Content"].ToString();
                _dbCoinInfoVar.varRDiameter = rdr["Diameter"].ToString();
                _dbCoinInfoVar.varRStrikes = rdr["Strikes"].ToString();
                _dbCoinInfoVar.varRProofs = rdr["Proofs"].ToString();
                _dbCoinInfoVar.varRDesigner = rdr["Designer"].ToString();
                _dbCoinInfoVar.varRCoinNotes = rdr["CoinNotes"].ToString();
                _dbCoinInfoVar.varRCoinImage = rdr["CoinImage"].ToString();
                _dbCoinInfoVar.varRCoinVariation = rdr["Variation"].ToString();
                _dbCoinInfoVar.varRCoinGradeG = rdr["GradeG"].ToString();
                _dbCoinInfoVar.varRCoinGradeVG = rdr["GradeVG"].ToString();
                _dbCoinInfoVar.varRCoinGradeF = rdr["GradeF"].ToString();
                _dbCoinInfoVar.varRCoinGradeVF = rdr["GradeVF"].ToString();
                _dbCoinInfoVar.varRCoinGradeEF = rdr["GradeEF"].ToString();
                _dbCoinInfoVar.varRCoinGradeAU = rdr["GradeAU"].ToString();
                _dbCoinInfoVar.varRCoinGradeMS = rdr["GradeMS"].ToString();
                _dbCoinInfoVar.varRCoinGradePF = rdr["GradePF"].ToString();

                _List.Add(_dbCoinInfoVar);
            }

            return _List;
        }

        /// <summary>
        /// Same steps as the other list methods, reading the DollarPeaceSilver table.
        /// </summary>
        public static List<DbCoinInfoVar> DollarPeaceSilverList()
        {
            string itemPath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, itemPath);

            string stm = "SELECT * FROM DollarPeaceSilver";

            using var con = new SqliteConnection(@"Data Source=" + fullPath);
            // Open is where a missing folder or an unreadable file surfaces, before any query
            // runs.
            con.Open();

            using var cmd = new SqliteCommand(stm, con);
            using SqliteDataReader rdr = cmd.ExecuteReader();

            List<DbCoinInfoVar> _List = new List<DbCoinInfoVar>();

            while (rdr.Read())
            {
                DbCoinInfoVar _dbCoinInfoVar = new DbCoinInfoVar();

                _dbCoinInfoVar.varRYear = rdr["Year"].ToString();
                _dbCoinInfoVar.varRMint = rdr["Mint"].ToString();
                _dbCoinInfoVar.varRMintLocation = rdr["MintLocation"].ToString();
                _dbCoinInfoVar.varRWeight = rdr["Weight"].ToString();
                _dbCoinInfoVar.varRContent = rdr["Content"].ToString();
                _dbCoinInfoVar.varRDiameter = rdr["Diameter"].ToString();
                _dbCoinInfoVar.varRStrikes = rdr["Strikes"].ToString();
                _dbCoinInfoVar.varRProofs = rdr["Proofs"].ToString();
                _dbCoinInfoVar.varRDesigner = rdr["Designer"].ToString();
                _dbCoinInfoVar.varRCoinNotes = rdr["CoinNotes"].ToString();
                _dbCoinInfoVar.varRCoinImage = rdr["CoinImage"].ToString();
                _dbCoinInfoVar.varRCoinVariation = rdr["Variation"].ToString();
                _dbCoinInfoVar.varRCoinGradeG = rdr["GradeG"].ToString();
                _dbCoinInfoVar.varRCoinGradeVG = rdr["GradeVG"].ToString();
                _dbCoinInfoVar.varRCoinGradeF = rdr["GradeF"].ToString();
                _dbCoinInfoVar.varRCoinGradeVF = rdr["GradeVF"].ToString();
                _dbCoinInfoVar.varRCoinGradeEF = rdr["GradeEF"].ToString();
                _dbCoinInfoVar.varRCoinGradeAU = rdr["GradeAU"].ToString();
                _dbCoinInfoVar.varRCoinGradeMS = rdr["GradeMS"].ToString();
                _dbCoinInfoVar.varRCoinGradePF = rdr["GradePF"].ToString();

                _List.Add(_dbCoinInfoVar);
            }

            return _List;
        }

        /// <summary>
        /// Same steps as the other list methods, reading the DollarEisenhower table.
        /// </summary>
        public static List<DbCoinInfoVar> DollarEisenhowerList()
        {
            string itemPath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, itemPath);

            // Because the statement reads the whole table, the returned list holds every
            // Eisenhower row with no filtering by mint or year.
            string stm = "SELECT * FROM DollarEisenhower";

            using var con = new SqliteConnection(@"Data Source=" + fullPath);
            con.Open();

            using var cmd = new SqliteCommand(stm, con);
            using SqliteDataReader rdr = cmd.ExecuteReader();

            List<DbCoinInfoVar> _List = new List<DbCoinInfoVar>();

            while (rdr.Read())
            {
                DbCoinInfoVar _dbCoinInfoVar = new DbCoinInfoVar();

                _dbCoinInfoVar.varRYear = rdr["Year"].ToString();
                _dbCoinInfoVar.varRMint = rdr["Mint"].ToString();
                _dbCoinInfoVar.varRMintLocation = rdr["MintLocation"].ToString();
                _dbCoinInfoVar.varRWeight = rdr["Weight"].ToString();
                _dbCoinInfoVar.varRContent = rdr["Content"].ToString();
                _dbCoinInfoVar.varRDiameter = rdr["Diameter"].ToString();
                _dbCoinInfoVar.varRStrikes = rdr["Strikes"].ToString();
                _dbCoinInfoVar.varRProofs = rdr["Proofs"].ToString();
                _dbCoinInfoVar.varRDesigner = rdr["Designer"].ToString();
                _dbCoinInfoVar.varRCoinNotes = rdr["CoinNotes"].ToString();
                _dbCoinInfoVar.varRCoinImage = rdr["CoinImage"].ToString();
                _dbCoinInfoVar.varRCoinVariation = rdr["Variation"].ToString();
                _dbCoinInfoVar.varRCoinGradeG = rdr["GradeG"].ToString();
                _dbCoinInfoVar.varRCoinGradeVG = rdr["GradeVG"].ToString();
                _dbCoinInfoVar.varRCoinGradeF = rdr["GradeF"].ToString();
                _dbCoinInfoVar.varRCoinGradeVF = rdr["GradeVF"].ToString();
                _dbCoinInfoVar.varRCoinGradeEF = rdr["GradeEF"].ToString();
                _dbCoinInfoVar.varRCoinGradeAU = rdr["GradeAU"].ToString();
                _dbCoinInfoVar.varRCoinGradeMS = rdr["GradeMS"].ToString();
                _dbCoinInfoVar.varRCoinGradePF = rdr["GradePF"].ToString();

                _List.Add(_dbCoinInfoVar);
            }

            return _List;
        }

        /// <summary>
        /// Same steps as the other list methods, reading the DollarSusanBAnthony table.
        /// </summary>
        public static List<DbCoinInfoVar> DollarSusanBAnthonyList()
        {
            string itemPath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, itemPath);

            string stm = "SELECT * FROM DollarSusanBAnthony";

            using var con = new SqliteConnection(@"Data Source=" + fullPath);
            con.Open();

            using var cmd = new SqliteCommand(stm, con);
            using SqliteDataReader rdr = cmd.ExecuteReader();

            List<DbCoinInfoVar> _List = new List<DbCoinInfoVar>();

            while (rdr.Read())
            {
                DbCoinInfoVar _dbCoinInfoVar = new DbCoinInfoVar();

                _dbCoinInfoVar.varRYear = rdr["Year"].ToString();
                _dbCoinInfoVar.varRMint = rdr["Mint"].ToString();
                _dbCoinInfoVar.varRMintLocation = rdr["MintLocation"].ToString();
                _dbCoinInfoVar.varRWeight = rdr["Weight"].ToString();
                _dbCoinInfoVar.varRContent = rdr["Content"].ToString();
                _dbCoinInfoVar.varRDiameter = rdr["Diameter"].ToString();
                _dbCoinInfoVar.varRStrikes = rdr["Strikes"].ToString();
                _dbCoinInfoVar.varRProofs = rdr["Proofs"].ToString();
                _dbCoinInfoVar.varRDesigner = rdr["Designer"].ToString();
                _dbCoinInfoVar.varRCoinNotes = rdr["CoinNotes"].ToString();
                // The image value is kept exactly as stored. Whatever it refers to is not opened
                // or checked here, so a stale value passes through unchanged.
                _dbCoinInfoVar.varRCoinImage = rdr["CoinImage"].ToString();
                _dbCoinInfoVar.varRCoinVariation = rdr["Variation"].ToString();
                _dbCoinInfoVar.varRCoinGradeG = rdr["GradeG"].ToString();
                _dbCoinInfoVar.varRCoinGradeVG = rdr["GradeVG"].ToString();
                _dbCoinInfoVar.varRCoinGradeF = rdr["GradeF"].ToString();
                _dbCoinInfoVar.varRCoinGradeVF = rdr["GradeVF"].ToString();
                _dbCoinInfoVar.varRCoinGradeEF = rdr["GradeEF"].ToString();
                _dbCoinInfoVar.varRCoinGradeAU = rdr["GradeAU"].ToString();
                _dbCoinInfoVar.varRCoinGradeMS = rdr["GradeMS"].ToString();
                _dbCoinInfoVar.varRCoinGradePF = rdr["GradePF"].ToString();

                _List.Add(_dbCoinInfoVar);
            }

            return _List;
        }

        /// <summary>
        /// Same steps as the other list methods, reading the DollarSacagawea table.
        /// </summary>
        public static List<DbCoinInfoVar> DollarSacagaweaList()
        {
            string itemPath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, itemPath);

            string stm = "SELECT * FROM DollarSacagawea";

            using var con = new SqliteConnection(@"Data Source=" + fullPath);
            con.Open();

            using var cmd = new SqliteCommand(stm, con);
            using SqliteDataReader rdr = cmd.ExecuteReader();

            List<DbCoinInfoVar> _List = new List<DbCoinInfoVar>();

            while (rdr.Read())
            {
                DbCoinInfoVar _dbCoinInfoVar = new DbCoinInfoVar();

                _dbCoinInfoVar.varRYear = rdr["Year"].ToString();
                _dbCoinInfoVar.varRMint = rdr["Mint"].ToString();
                _dbCoinInfoVar.varRMintLocation = rdr["MintLocation"].ToString();
                _dbCoinInfoVar.varRWeight = rdr["Weight"].ToString();
                _dbCoinInfoVar.varRContent = rdr["Content"].ToString();
                _dbCoinInfoVar.varRDiameter = rdr["Diameter"].ToString();
                _dbCoinInfoVar.varRStrikes = rdr["Strikes"].ToString();
                _dbCoinInfoVar.varRProofs = rdr["Proofs"].ToString();
                _dbCoinInfoVar.varRDesigner = rdr["Designer"].ToString();
                _dbCoinInfoVar.varRCoinNotes = rdr["CoinNotes"].ToString();
                _dbCoinInfoVar.varRCoinImage = rdr["CoinImage"].ToString();
                // Variation is copied from the Variation column. The field name and column name
                // differ here, so a rename on either side has to keep this pairing.
                _dbCoinInfoVar.varRCoinVariation = rdr["Variation"].ToString();
                _dbCoinInfoVar.varRCoinGradeG = rdr["GradeG"].ToString();
                _dbCoinInfoVar.varRCoinGradeVG = rdr["GradeVG"].ToString();
                _dbCoinInfoVar.varRCoinGradeF = rdr["GradeF"].ToString();
                _dbCoinInfoVar.varRCoinGradeVF = rdr["GradeVF"].ToString();
                _dbCoinInfoVar.varRCoinGradeEF = rdr["GradeEF"].ToString();
                _dbCoinInfoVar.varRCoinGradeAU = rdr["GradeAU"].ToString();
                _dbCoinInfoVar.varRCoinGradeMS = rdr["GradeMS"].ToString();
                _dbCoinInfoVar.varRCoinGradePF = rdr["GradePF"].ToString();

                _List.Add(_dbCoinInfoVar);
            }

            return _List;
        }

        /// <summary>
        /// Same steps as the other list methods, reading the DollarPresidential table.
        /// </summary>
        public static List<DbCoinInfoVar> DollarPresidentialList()
        {
            string itemPath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, itemPath);

            string stm = "SELECT * FROM DollarPresidential";

            using var con = new SqliteConnection(@"Data Source=" + fullPath);
            con.Open();

            using var cmd = new SqliteCommand(stm, con);
            using SqliteDataReader rdr = cmd.ExecuteReader();

            List<DbCoinInfoVar> _List = new List<DbCoinInfoVar>();

            while (rdr.Read())
            {
                DbCoinInfoVar _dbCoinInfoVar = new DbCoinInfoVar();

                // The same twenty assignments are repeated in every list method, so a column added
                // to the tables reaches the records only if a matching line is added in each
                // method.
                _dbCoinInfoVar.varRYear = rdr["Year"].ToString();
                _dbCoinInfoVar.varRMint = rdr["Mint"].ToString();
                _dbCoinInfoVar.varRMintLocation = rdr["MintLocation"].ToString();
                _dbCoinInfoVar.varRWeight = rdr["Weight"].ToString();
                _dbCoinInfoVar.varRContent = rdr["Content"].ToString();
                _dbCoinInfoVar.varRDiameter = rdr["Diameter"].ToString();
                _dbCoinInfoVar.varRStrikes = rdr["Strikes"].ToString();
                _dbCoinInfoVar.varRProofs = rdr["Proofs"].ToString();
                _dbCoinInfoVar.varRDesigner = rdr["Designer"].ToString();
                _dbCoinInfoVar.varRCoinNotes = rdr["CoinNotes"].ToString();
                _dbCoinInfoVar.varRCoinImage = rdr["CoinImage"].ToString();
                _dbCoinInfoVar.varRCoinVariation = rdr["Variation"].ToString();
                _dbCoinInfoVar.varRCoinGradeG = rdr["GradeG"].ToString();
                _dbCoinInfoVar.varRCoinGradeVG = rdr["GradeVG"].ToString();
                _dbCoinInfoVar.varRCoinGradeF = rdr["GradeF"].ToString();
                _dbCoinInfoVar.varRCoinGradeVF = rdr["GradeVF"].ToString();
                _dbCoinInfoVar.varRCoinGradeEF = rdr["GradeEF"].ToString();
                _dbCoinInfoVar.varRCoinGradeAU = rdr["GradeAU"].ToString();
                _dbCoinInfoVar.varRCoinGradeMS = rdr["GradeMS"].ToString();
                _dbCoinInfoVar.varRCoinGradePF = rdr["GradePF"].ToString();

                _List.Add(_dbCoinInfoVar);
            }

            // The caller receives a new list on each call, so changing it does not affect lists
            // returned earlier or later.
            return _List;
        }
    }
}
