/*
 * Reads coin reference rows from the SQLite file CoinInfo.db, with one public static method per
 * table, covering half dollar and dollar series. Every method follows the same path: build the
 * file path from the application base directory, open a new connection, run SELECT * on one fixed
 * table, copy twenty named columns of each row into a new DbCoinInfoVar as strings, and return the
 * filled list. No state is shared between the methods or between calls, so they can be called in
 * any order and each call rereads the file. Failures while opening or querying are not caught here
 * and pass to the caller.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;

namespace PeldeNor
{
    partial class MySqLiteRedbook
    {
        //==========CoinInfo.db==CoinInfo.db==CoinInfo.db==CoinInfo.db==CoinInfo.db==CoinInfo.db==CoinInfo.db==CoinInfo.db==CoinInfo.db==CoinInfo.db============================
        //READ REDBOOK VALUES FROM DATABASE CoinInfo.db
        //==========CoinInfo.db==CoinInfo.db==CoinInfo.db==CoinInfo.db==CoinInfo.db==CoinInfo.db==CoinInfo.db==CoinInfo.db==CoinInfo.db==CoinInfo.db============================
        //Half_Dollar_Section
        //HalfDollarDrapedBust
        public static List<DbCoinInfoVar> HalfDollarDrapedBustList()
        {
            //READ CoinInfo.db
            string varDbRelativePath = System.IO.Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            // The path is anchored to the application's base directory, not the current working
            // directory, so the database is found even when the program is started from a shortcut
            // or another folder. The "RequiredByMe/DBs" part uses '/', which Windows and
            // Linux both take.
            string varKFDBPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, varDbRelativePath);
            // Only Data Source is given, so Microsoft.Data.Sqlite uses its default
            // read-write-create mode. If the file is absent but its folder exists, Open makes a
            // new empty database, and the SELECT below then fails because the table is missing.
            string varConnectionString = $"Data Source={varKFDBPath}";
            // The table name is a fixed literal, so no parameter is needed. SELECT * means the
            // columns read below are looked up by name, and any extra columns in the table are
            // ignored.
            string varSelectQuery = "SELECT * FROM HalfDollarDrapedBust";
            // The nested using blocks hold the connection, command and reader. On return or on an
            // exception they are disposed in reverse order, reader first, which releases the file
            // handle.
            using (SqliteConnection varKFConn = new SqliteConnection(varConnectionString))
            {
                // Open must come before ExecuteReader, because a command on a closed connection
                // throws.
                varKFConn.Open();
                using (SqliteCommand varSqliteCommand = new SqliteCommand(varSelectQuery, varKFConn))
                {
                    // The reader moves forward only, exposing one row per call to Read.
                    using (SqliteDataReader varSqlReader = varSqliteCommand.ExecuteReader())
                    {
                        // The list is created inside the reader block but holds only strings, so
                        // it stays usable after every using block has closed the connection. An
                        // empty table gives an empty list, never null.
                        List<DbCoinInfoVar> varCoinInfoList = new List<DbCoinInfoVar>();
                        // Read returns false once the rows run out. There is no ORDER BY, so the
                        // order is whatever SQLite returns, and a caller needing year order must
                        // sort the list itself. Duplicate rows are kept.
                        while (varSqlReader.Read())
                        {
                            // A new object is made for each row, so no row's values carry over
                            // into another entry.
                            DbCoinInfoVar varCoinInfo = new DbCoinInfoVar();
                            // Each value goes through ToString. A NULL column comes back as
                            // DBNull, whose ToString is the empty string, and an integer year 1796
                            // becomes "1796". A column name absent from the table makes the
                            // indexer throw, and the whole call fails.
                            varCoinInfo.varRYear = varSqlReader["Year"].ToString();
                            varCoinInfo.varRMint = varSqlReader["Mint"].ToString();
                            varCoinInfo.varRMintLocation = varSqlReader["MintLocation"].ToString();
                            // A REAL weight is formatted with the current culture, so 13.48 comes
                            // back as "13,48" where the decimal separator is a comma. Callers
                            // parsing it back must use the same culture.
                            varCoinInfo.varRWeight = varSqlReader["Weight"].ToString();
                            varCoinInfo.varRContent = varSqlReader["Content"].ToString();
                            varCoinInfo.varRDiameter = varSqlReader["Diameter"].ToString();
                            varCoinInfo.varRStrikes = varSqlReader["Strikes"].ToString();
                            varCoinInfo.varRProofs = varSqlReader["Proofs"].ToString();
                            varCoinInfo.varRDesigner = varSqlReader["Designer"].ToString();
                            varCoinInfo.varRCoinNotes = varSqlReader["CoinNotes"].ToString();
                            // CoinImage is turned into text like the rest. A text value passes
                            // through unchanged, while a BLOB would become only its type name, so
                            // this column must hold text for the value to mean anything.
                            varCoinInfo.varRCoinImage = varSqlReader["CoinImage"].ToString();
                            // The column is named Variation but fills varRCoinVariation. The
                            // mapping is by the string key, so renaming the column means editing
                            // this key in every method.
                            varCoinInfo.varRCoinVariation = varSqlReader["Variation"].ToString();
                            // The eight grade columns, G through PF, are copied one to one into
                            // the matching fields. Like the rest they stay strings, so a price
                            // such as 125.5 stays text and a missing grade comes back as "".
                            varCoinInfo.varRCoinGradeG = varSqlReader["GradeG"].ToString();
                            varCoinInfo.varRCoinGradeVG = varSqlReader["GradeVG"].ToString();
                            varCoinInfo.varRCoinGradeF = varSqlReader["GradeF"].ToString();
                            varCoinInfo.varRCoinGradeVF = varSqlReader["GradeVF"].ToString();
                            varCoinInfo.varRCoinGradeEF = varSqlReader["GradeEF"].ToString();
                            varCoinInfo.varRCoinGradeAU = varSqlReader["GradeAU"].ToString();
                            varCoinInfo.varRCoinGradeMS = varSqlReader["GradeMS"].ToString();
                            varCoinInfo.varRCoinGradePF = varSqlReader["GradePF"].ToString();
                            // The entry is added only after all twenty fields are set. If a column
                            // read throws, the unfinished list is never returned.
                            varCoinInfoList.Add(varCoinInfo);
                        }
                        // Returning inside the using blocks still runs each Dispose before control
                        // reaches the caller.
                        return varCoinInfoList;
                    }
                }
            }
        }
        //HalfDollarCappedBust
        public static List<DbCoinInfoVar> HalfDollarCappedBustList()
        {
            //READ CoinInfo.db	
            string varDbRelativePath = System.IO.Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            // This is the same path as in the method above. Each method builds it again rather
            // than sharing a field, so moving the database means editing all nine copies.
            string varKFDBPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, varDbRelativePath);
            string varConnectionString = $"Data Source={varKFDBPath}";
            // Only the table name differs from HalfDollarDrapedBustList. The table must carry the
            // same twenty columns read below, or the call throws at the first missing one.
            string varSelectQuery = "SELECT * FROM HalfDollarCappedBust";
            using (SqliteConnection varKFConn = new SqliteConnection(varConnectionString))
            {
                // A new connection is opened on every call, and nothing is kept between calls in
                // this code, so repeated calls reread the file each time.
                varKFConn.Open();
                using (SqliteCommand varSqliteCommand = new SqliteCommand(varSelectQuery, varKFConn))
                {
                    using (SqliteDataReader varSqlReader = varSqliteCommand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> varCoinInfoList = new List<DbCoinInfoVar>();
                        // If the table exists but has no rows, the loop body never runs and the
                        // empty list is returned.
                        while (varSqlReader.Read())
                        {
                            DbCoinInfoVar varCoinInfo = new DbCoinInfoVar();
                            varCoinInfo.varRYear = varSqlReader["Year"].ToString();
                            varCoinInfo.varRMint = varSqlReader["Mint"].ToString();
                            varCoinInfo.varRMintLocation = varSqlReader["MintLocation"].ToString();
                            varCoinInfo.varRWeight = varSqlReader["Weight"].ToString();
                            varCoinInfo.varRContent = varSqlReader["Content"].ToString();
                            varCoinInfo.varRDiameter = varSqlReader["Diameter"].ToString();
                            varCoinInfo.varRStrikes = varSqlReader["Strikes"].ToString();
                            varCoinInfo.varRProofs = varSqlReader["Proofs"].ToString();
                            varCoinInfo.varRDesigner = varSqlReader["Designer"].ToString();
                            varCoinInfo.varRCoinNotes = varSqlReader["CoinNotes"].ToString();
                            varCoinInfo.varRCoinImage = varSqlReader["CoinImage"].ToString();
                            varCoinInfo.varRCoinVariation = varSqlReader["Variation"].ToString();
                            varCoinInfo.varRCoinGradeG = varSqlReader["GradeG"].ToString();
                            varCoinInfo.varRCoinGradeVG = varSqlReader["GradeVG"].ToString();
                            varCoinInfo.varRCoinGradeF = varSqlReader["GradeF"].ToString();
                            varCoinInfo.varRCoinGradeVF = varSqlReader["GradeVF"].ToString();
                            varCoinInfo.varRCoinGradeEF = varSqlReader["GradeEF"].ToString();
                            varCoinInfo.varRCoinGradeAU = varSqlReader["GradeAU"].ToString();
                            varCoinInfo.varRCoinGradeMS = varSqlReader["GradeMS"].ToString();
                            // GradePF is the last field set. The order of these assignments does
                            // not change the result, since each one reads a named column of the
                            // current row.
                            varCoinInfo.varRCoinGradePF = varSqlReader["GradePF"].ToString();
                            varCoinInfoList.Add(varCoinInfo);
                        }
                        // The caller owns the returned list. Each call builds a fresh one, so
                        // changing it does not affect later calls.
                        return varCoinInfoList;
                    }
                }
            }
        }
        //HalfDollarSeatedLiberty
        public static List<DbCoinInfoVar> HalfDollarSeatedLibertyList()
        {
            //READ CoinInfo.db	
            string varDbRelativePath = System.IO.Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string varKFDBPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, varDbRelativePath);
            string varConnectionString = $"Data Source={varKFDBPath}";
            // This reads HalfDollarSeatedLiberty into the same field layout as the other series,
            // so the result has the same shape as every other method here.
            string varSelectQuery = "SELECT * FROM HalfDollarSeatedLiberty";
            using (SqliteConnection varKFConn = new SqliteConnection(varConnectionString))
            {
                // If the file or folder cannot be opened, Open throws a SqliteException and
                // nothing is returned. The using block still disposes the connection.
                varKFConn.Open();
                using (SqliteCommand varSqliteCommand = new SqliteCommand(varSelectQuery, varKFConn))
                {
                    using (SqliteDataReader varSqlReader = varSqliteCommand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> varCoinInfoList = new List<DbCoinInfoVar>();
                        // Each Read advances to the next row, and the indexer below always reads
                        // that current row.
                        while (varSqlReader.Read())
                        {
                            DbCoinInfoVar varCoinInfo = new DbCoinInfoVar();
                            varCoinInfo.varRYear = varSqlReader["Year"].ToString();
                            varCoinInfo.varRMint = varSqlReader["Mint"].ToString();
                            varCoinInfo.varRMintLocation = varSqlReader["MintLocation"].ToString();
                            varCoinInfo.varRWeight = varSqlReader["Weight"].ToString();
                            varCoinInfo.varRContent = varSqlReader["Content"].ToString();
                            varCoinInfo.varRDiameter = varSqlReader["Diameter"].ToString();
                            varCoinInfo.varRStrikes = varSqlReader["Strikes"].ToString();
                            varCoinInfo.varRProofs = varSqlReader["Proofs"].ToString();
                            varCoinInfo.varRDesigner = varSqlReader["Designer"].ToString();
                            varCoinInfo.varRCoinNotes = varSqlReader["CoinNotes"].ToString();
                            varCoinInfo.varRCoinImage = varSqlReader["CoinImage"].ToString();
                            // For example, a row with Year 1839, Mint "O" and a NULL Variation
                            // gives varRYear "1839", varRMint "O" and varRCoinVariation "".
                            varCoinInfo.varRCoinVariation = varSqlReader["Variation"].ToString();
                            varCoinInfo.varRCoinGradeG = varSqlReader["GradeG"].ToString();
                            varCoinInfo.varRCoinGradeVG = varSqlReader["GradeVG"].ToString();
                            varCoinInfo.varRCoinGradeF = varSqlReader["GradeF"].ToString();
                            varCoinInfo.varRCoinGradeVF = varSqlReader["GradeVF"].ToString();
                            varCoinInfo.varRCoinGradeEF = varSqlReader["GradeEF"].ToString();
                            varCoinInfo.varRCoinGradeAU = varSqlReader["GradeAU"].ToString();
                            varCoinInfo.varRCoinGradeMS = varSqlReader["GradeMS"].ToString();
                            varCoinInfo.varRCoinGradePF = varSqlReader["GradePF"].ToString();
                            varCoinInfoList.Add(varCoinInfo);
                        }
                        return varCoinInfoList;
                    }
                }
            }
        }
        //HalfDollarBarber
        public static List<DbCoinInfoVar> HalfDollarBarberList()
        {
            //READ CoinInfo.db	
            string varDbRelativePath = System.IO.Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string varKFDBPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, varDbRelativePath);
            string varConnectionString = $"Data Source={varKFDBPath}";
            // The query has no WHERE clause, so every row of HalfDollarBarber is loaded into
            // memory at once.
            string varSelectQuery = "SELECT * FROM HalfDollarBarber";
            using (SqliteConnection varKFConn = new SqliteConnection(varConnectionString))
            {
                varKFConn.Open();
                using (SqliteCommand varSqliteCommand = new SqliteCommand(varSelectQuery, varKFConn))
                {
                    // A missing table, or a misspelled name in the query, surfaces here as a
                    // SqliteException.
                    using (SqliteDataReader varSqlReader = varSqliteCommand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> varCoinInfoList = new List<DbCoinInfoVar>();
                        while (varSqlReader.Read())
                        {
                            DbCoinInfoVar varCoinInfo = new DbCoinInfoVar();
                            varCoinInfo.varRYear = varSqlReader["Year"].ToString();
                            varCoinInfo.varRMint = varSqlReader["Mint"].ToString();
                            varCoinInfo.varRMintLocation = varSqlReader["MintLocation"].ToString();
                            varCoinInfo.varRWeight = varSqlReader["Weight"].ToString();
                            varCoinInfo.varRContent = varSqlReader["Content"].ToString();
                            varCoinInfo.varRDiameter = varSqlReader["Diameter"].ToString();
                            varCoinInfo.varRStrikes = varSqlReader["Strikes"].ToString();
                            varCoinInfo.varRProofs = varSqlReader["Proofs"].ToString();
                            varCoinInfo.varRDesigner = varSqlReader["Designer"].ToString();
                            varCoinInfo.varRCoinNotes = varSqlReader["CoinNotes"].ToString();
                            varCoinInfo.varRCoinImage = varSqlReader["CoinImage"].ToString();
                            varCoinInfo.varRCoinVariation = varSqlReader["Variation"].ToString();
                            varCoinInfo.varRCoinGradeG = varSqlReader["GradeG"].ToString();
                            varCoinInfo.varRCoinGradeVG = varSqlReader["GradeVG"].ToString();
                            varCoinInfo.varRCoinGradeF = varSqlReader["GradeF"].ToString();
                            varCoinInfo.varRCoinGradeVF = varSqlReader["GradeVF"].ToString();
                            varCoinInfo.varRCoinGradeEF = varSqlReader["GradeEF"].ToString();
                            varCoinInfo.varRCoinGradeAU = varSqlReader["GradeAU"].ToString();
                            varCoinInfo.varRCoinGradeMS = varSqlReader["GradeMS"].ToString();
                            varCoinInfo.varRCoinGradePF = varSqlReader["GradePF"].ToString();
                            // Add keeps the reader's row order, so list index 0 holds the first
                            // row SQLite returned.
                            varCoinInfoList.Add(varCoinInfo);
                        }
                        return varCoinInfoList;
                    }
                }
            }
        }
        //HalfDollarWalkingLiberty
        public static List<DbCoinInfoVar> HalfDollarWalkingLibertyList()
        {
            //READ CoinInfo.db	
            string varDbRelativePath = System.IO.Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string varKFDBPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, varDbRelativePath);
            string varConnectionString = $"Data Source={varKFDBPath}";
            // This is the same twenty-column read as above, run against HalfDollarWalkingLiberty.
            string varSelectQuery = "SELECT * FROM HalfDollarWalkingLiberty";
            using (SqliteConnection varKFConn = new SqliteConnection(varConnectionString))
            {
                varKFConn.Open();
                using (SqliteCommand varSqliteCommand = new SqliteCommand(varSelectQuery, varKFConn))
                {
                    using (SqliteDataReader varSqlReader = varSqliteCommand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> varCoinInfoList = new List<DbCoinInfoVar>();
                        while (varSqlReader.Read())
                        {
                            DbCoinInfoVar varCoinInfo = new DbCoinInfoVar();
                            varCoinInfo.varRYear = varSqlReader["Year"].ToString();
                            varCoinInfo.varRMint = varSqlReader["Mint"].ToString();
                            varCoinInfo.varRMintLocation = varSqlReader["MintLocation"].ToString();
                            varCoinInfo.varRWeight = varSqlReader["Weight"].ToString();
                            varCoinInfo.varRContent = varSqlReader["Content"].ToString();
                            varCoinInfo.varRDiameter = varSqlReader["Diameter"].ToString();
                            // Strikes and Proofs come back as text. A number stored as INTEGER
                            // 1000000 becomes "1000000" without separators, while text stored with
                            // commas keeps them, so callers must not assume one form.
                            varCoinInfo.varRStrikes = varSqlReader["Strikes"].ToString();
                            varCoinInfo.varRProofs = varSqlReader["Proofs"].ToString();
                            varCoinInfo.varRDesigner = varSqlReader["Designer"].ToString();
                            varCoinInfo.varRCoinNotes = varSqlReader["CoinNotes"].ToString();
                            varCoinInfo.varRCoinImage = varSqlReader["CoinImage"].ToString();
                            varCoinInfo.varRCoinVariation = varSqlReader["Variation"].ToString();
                            varCoinInfo.varRCoinGradeG = varSqlReader["GradeG"].ToString();
                            varCoinInfo.varRCoinGradeVG = varSqlReader["GradeVG"].ToString();
                            varCoinInfo.varRCoinGradeF = varSqlReader["GradeF"].ToString();
                            varCoinInfo.varRCoinGradeVF = varSqlReader["GradeVF"].ToString();
                            varCoinInfo.varRCoinGradeEF = varSqlReader["GradeEF"].ToString();
                            varCoinInfo.varRCoinGradeAU = varSqlReader["GradeAU"].ToString();
                            varCoinInfo.varRCoinGradeMS = varSqlReader["GradeMS"].ToString();
                            varCoinInfo.varRCoinGradePF = varSqlReader["GradePF"].ToString();
                            varCoinInfoList.Add(varCoinInfo);
                        }
                        return varCoinInfoList;
                    }
                }
            }
        }
        //HalfDollarFranklin
        public static List<DbCoinInfoVar> HalfDollarFranklinList()
        {
            //READ CoinInfo.db	
            string varDbRelativePath = System.IO.Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string varKFDBPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, varDbRelativePath);
            string varConnectionString = $"Data Source={varKFDBPath}";
            // The only change from the earlier methods is the table, HalfDollarFranklin; the field
            // mapping below is identical.
            string varSelectQuery = "SELECT * FROM HalfDollarFranklin";
            using (SqliteConnection varKFConn = new SqliteConnection(varConnectionString))
            {
                // This method alone owns the connection and closes it before returning; no other
                // method here reuses it.
                varKFConn.Open();
                using (SqliteCommand varSqliteCommand = new SqliteCommand(varSelectQuery, varKFConn))
                {
                    using (SqliteDataReader varSqlReader = varSqliteCommand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> varCoinInfoList = new List<DbCoinInfoVar>();
                        // The loop runs once per row in the table. A table of 30 rows yields a
                        // list of 30 entries, and the list's Count always equals the row count.
                        while (varSqlReader.Read())
                        {
                            DbCoinInfoVar varCoinInfo = new DbCoinInfoVar();
                            varCoinInfo.varRYear = varSqlReader["Year"].ToString();
                            varCoinInfo.varRMint = varSqlReader["Mint"].ToString();
                            varCoinInfo.varRMintLocation = varSqlReader["MintLocation"].ToString();
                            varCoinInfo.varRWeight = varSqlReader["Weight"].ToString();
                            varCoinInfo.varRContent = varSqlReader["Content"].ToString();
                            varCoinInfo.varRDiameter = varSqlReader["Diameter"].ToString();
                            varCoinInfo.varRStrikes = varSqlReader["Strikes"].ToString();
                            varCoinInfo.varRProofs = varSqlReader["Proofs"].ToString();
                            varCoinInfo.varRDesigner = varSqlReader["Designer"].ToString();
                            varCoinInfo.varRCoinNotes = varSqlReader["CoinNotes"].ToString();
                            varCoinInfo.varRCoinImage = varSqlReader["CoinImage"].ToString();
                            varCoinInfo.varRCoinVariation = varSqlReader["Variation"].ToString();
                            varCoinInfo.varRCoinGradeG = varSqlReader["GradeG"].ToString();
                            varCoinInfo.varRCoinGradeVG = varSqlReader["GradeVG"].ToString();
                            varCoinInfo.varRCoinGradeF = varSqlReader["GradeF"].ToString();
                            varCoinInfo.varRCoinGradeVF = varSqlReader["GradeVF"].ToString();
                            varCoinInfo.varRCoinGradeEF = varSqlReader["GradeEF"].ToString();
                            varCoinInfo.varRCoinGradeAU = varSqlReader["GradeAU"].ToString();
                            varCoinInfo.varRCoinGradeMS = varSqlReader["GradeMS"].ToString();
                            varCoinInfo.varRCoinGradePF = varSqlReader["GradePF"].ToString();
                            varCoinInfoList.Add(varCoinInfo);
                        }
                        return varCoinInfoList;
                    }
                }
            }
        }
        //HalfDollarKennedy
        public static List<DbCoinInfoVar> HalfDollarKennedyList()
        {
            //READ CoinInfo.db	
            string varDbRelativePath = System.IO.Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string varKFDBPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, varDbRelativePath);
            string varConnectionString = $"Data Source={varKFDBPath}";
            string varSelectQuery = "SELECT * FROM HalfDollarKennedy";
            using (SqliteConnection varKFConn = new SqliteConnection(varConnectionString))
            {
                varKFConn.Open();
                using (SqliteCommand varSqliteCommand = new SqliteCommand(varSelectQuery, varKFConn))
                {
                    using (SqliteDataReader varSqlReader = varSqliteCommand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> varCoinInfoList = new List<DbCoinInfoVar>();
                        while (varSqlReader.Read())
                        {
                            DbCoinInfoVar varCoinInfo = new DbCoinInfoVar();
                            varCoinInfo.varRYear = varSqlReader["Year"].ToString();
                            varCoinInfo.varRMint = varSqlReader["Mint"].ToString();
                            varCoinInfo.varRMintLocation = varSqlReader["MintLocation"].ToString();
                            varCoinInfo.varRWeight = varSqlReader["Weight"].ToString();
                            varCoinInfo.varRContent = varSqlReader["Content"].ToString();
                            varCoinInfo.varRDiameter = varSqlReader["Diameter"].ToString();
                            varCoinInfo.varRStrikes = varSqlReader["Strikes"].ToString();
                            varCoinInfo.varRProofs = varSqlReader["Proofs"].ToString();
                            // Designer and CoinNotes are plain text copies. An empty string in the
                            // result cannot tell a NULL column apart from a stored empty text.
                            varCoinInfo.varRDesigner = varSqlReader["Designer"].ToString();
                            varCoinInfo.varRCoinNotes = varSqlReader["CoinNotes"].ToString();
                            varCoinInfo.varRCoinImage = varSqlReader["CoinImage"].ToString();
                            varCoinInfo.varRCoinVariation = varSqlReader["Variation"].ToString();
                            varCoinInfo.varRCoinGradeG = varSqlReader["GradeG"].ToString();
                            varCoinInfo.varRCoinGradeVG = varSqlReader["GradeVG"].ToString();
                            varCoinInfo.varRCoinGradeF = varSqlReader["GradeF"].ToString();
                            varCoinInfo.varRCoinGradeVF = varSqlReader["GradeVF"].ToString();
                            varCoinInfo.varRCoinGradeEF = varSqlReader["GradeEF"].ToString();
                            varCoinInfo.varRCoinGradeAU = varSqlReader["GradeAU"].ToString();
                            varCoinInfo.varRCoinGradeMS = varSqlReader["GradeMS"].ToString();
                            varCoinInfo.varRCoinGradePF = varSqlReader["GradePF"].ToString();
                            varCoinInfoList.Add(varCoinInfo);
                        }
                        // The list is complete before return; no reader is left open for the
                        // caller to drain.
                        return varCoinInfoList;
                    }
                }
            }
        }
        //DollarSection
        //Dollars
        //DollarFlowingHair
        public static List<DbCoinInfoVar> DollarFlowingHairList()
        {
            //READ CoinInfo.db	
            string varDbRelativePath = System.IO.Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string varKFDBPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, varDbRelativePath);
            string varConnectionString = $"Data Source={varKFDBPath}";
            // The dollar series sit in the same CoinInfo.db as the half dollars. Only the table
            // name changes, and the returned type is the same DbCoinInfoVar list.
            string varSelectQuery = "SELECT * FROM DollarFlowingHair";
            using (SqliteConnection varKFConn = new SqliteConnection(varConnectionString))
            {
                // This call fails just like the half dollar readers if the file is locked for
                // writing by another process or cannot be opened.
                varKFConn.Open();
                using (SqliteCommand varSqliteCommand = new SqliteCommand(varSelectQuery, varKFConn))
                {
                    using (SqliteDataReader varSqlReader = varSqliteCommand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> varCoinInfoList = new List<DbCoinInfoVar>();
                        // As in each method here, the loop stops at the first false from Read, and
                        // there is no row limit.
                        while (varSqlReader.Read())
                        {
                            DbCoinInfoVar varCoinInfo = new DbCoinInfoVar();
                            varCoinInfo.varRYear = varSqlReader["Year"].ToString();
                            varCoinInfo.varRMint = varSqlReader["Mint"].ToString();
                            varCoinInfo.varRMintLocation = varSqlReader["MintLocation"].ToString();
                            varCoinInfo.varRWeight = varSqlReader["Weight"].ToString();
                            varCoinInfo.varRContent = varSqlReader["Content"].ToString();
                            varCoinInfo.varRDiameter = varSqlReader["Diameter"].ToString();
                            varCoinInfo.varRStrikes = varSqlReader["Strikes"].ToString();
                            varCoinInfo.varRProofs = varSqlReader["Proofs"].ToString();
                            varCoinInfo.varRDesigner = varSqlReader["Designer"].ToString();
                            varCoinInfo.varRCoinNotes = varSqlReader["CoinNotes"].ToString();
                            varCoinInfo.varRCoinImage = varSqlReader["CoinImage"].ToString();
                            varCoinInfo.varRCoinVariation = varSqlReader["Variation"].ToString();
                            varCoinInfo.varRCoinGradeG = varSqlReader["GradeG"].ToString();
                            varCoinInfo.varRCoinGradeVG = varSqlReader["GradeVG"].ToString();
                            varCoinInfo.varRCoinGradeF = varSqlReader["GradeF"].ToString();
                            varCoinInfo.varRCoinGradeVF = varSqlReader["GradeVF"].ToString();
                            varCoinInfo.varRCoinGradeEF = varSqlReader["GradeEF"].ToString();
                            varCoinInfo.varRCoinGradeAU = varSqlReader["GradeAU"].ToString();
                            varCoinInfo.varRCoinGradeMS = varSqlReader["GradeMS"].ToString();
                            varCoinInfo.varRCoinGradePF = varSqlReader["GradePF"].ToString();
                            varCoinInfoList.Add(varCoinInfo);
                        }
                        return varCoinInfoList;
                    }
                }
            }
        }
        //DollarDrapedBust
        public static List<DbCoinInfoVar> DollarDrapedBustList()
        {
            //READ CoinInfo.db	
            string varDbRelativePath = System.IO.Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string varKFDBPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, varDbRelativePath);
            string varConnectionString = $"Data Source={varKFDBPath}";
            // DollarDrapedBust is a different table from the HalfDollarDrapedBust read by
            // HalfDollarDrapedBustList. Swapping the two literals would return the other series
            // with no error.
            string varSelectQuery = "SELECT * FROM DollarDrapedBust";
            using (SqliteConnection varKFConn = new SqliteConnection(varConnectionString))
            {
                varKFConn.Open();
                using (SqliteCommand varSqliteCommand = new SqliteCommand(varSelectQuery, varKFConn))
                {
                    using (SqliteDataReader varSqlReader = varSqliteCommand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> varCoinInfoList = new List<DbCoinInfoVar>();
                        // Rows are turned into objects one at a time as they are read, so memory
                        // grows with the table size.
                        while (varSqlReader.Read())
                        {
                            DbCoinInfoVar varCoinInfo = new DbCoinInfoVar();
                            varCoinInfo.varRYear = varSqlReader["Year"].ToString();
                            varCoinInfo.varRMint = varSqlReader["Mint"].ToString();
                            varCoinInfo.varRMintLocation = varSqlReader["MintLocation"].ToString();
                            varCoinInfo.varRWeight = varSqlReader["Weight"].ToString();
                            varCoinInfo.varRContent = varSqlReader["Content"].ToString();
                            varCoinInfo.varRDiameter = varSqlReader["Diameter"].ToString();
                            varCoinInfo.varRStrikes = varSqlReader["Strikes"].ToString();
                            varCoinInfo.varRProofs = varSqlReader["Proofs"].ToString();
                            varCoinInfo.varRDesigner = varSqlReader["Designer"].ToString();
                            varCoinInfo.varRCoinNotes = varSqlReader["CoinNotes"].ToString();
                            varCoinInfo.varRCoinImage = varSqlReader["CoinImage"].ToString();
                            varCoinInfo.varRCoinVariation = varSqlReader["Variation"].ToString();
                            varCoinInfo.varRCoinGradeG = varSqlReader["GradeG"].ToString();
                            varCoinInfo.varRCoinGradeVG = varSqlReader["GradeVG"].ToString();
                            varCoinInfo.varRCoinGradeF = varSqlReader["GradeF"].ToString();
                            varCoinInfo.varRCoinGradeVF = varSqlReader["GradeVF"].ToString();
                            varCoinInfo.varRCoinGradeEF = varSqlReader["GradeEF"].ToString();
                            varCoinInfo.varRCoinGradeAU = varSqlReader["GradeAU"].ToString();
                            varCoinInfo.varRCoinGradeMS = varSqlReader["GradeMS"].ToString();
                            // As in every method here, the grade value is text taken straight from
                            // the column, with no numeric parsing or check.
                            varCoinInfo.varRCoinGradePF = varSqlReader["GradePF"].ToString();
                            varCoinInfoList.Add(varCoinInfo);
                        }
                        // Adding another series means copying one method and changing only the
                        // table name in the query, keeping the twenty column keys as they are.
                        return varCoinInfoList;
                    }
                }
            }
        }
    }
}
