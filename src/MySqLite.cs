/*
 * Reads and writes a coin catalog kept in SQLite files under RequiredByMe/DBs beside the
 * application's base directory: BoomersCoinDb.db holds the Catalog table and CountryInfo.db holds
 * CountryData. Every method is static and self-contained. Each one builds the file path, opens its
 * own SqliteConnection, runs one SQL statement and disposes the reader, command and connection
 * through using blocks before returning, so no state is shared and calls may come in any order.
 * The read methods map each row into a new DbVar and return the list in reader order, while the
 * write methods return an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Microsoft.Data.Sqlite;

namespace PeldeNor
{
    /// <summary>
    /// Holds no fields. Each method repeats the path and connection setup, so changing the folder
    /// or a file name means editing every method.
    /// </summary>
    internal class MySqLite
    {
        /// <summary>
        /// Returns one DbVar per distinct Country value in Catalog, with only varCoinCountry
        /// filled. There is no ORDER BY, so the order is whatever SQLite yields. DISTINCT treats
        /// all NULL countries as one value, and an empty table gives an empty list.
        /// </summary>
        public static List<DbVar> ReadCountryList()
        {
            // The relative folder and file name are joined here, and the next line roots them at
            // AppDomain.CurrentDomain.BaseDirectory. The database is therefore looked up beside
            // the executable, not in the current working directory.
            string relativePath = Path.Combine("RequiredByMe/DBs", "BoomersCoinDb.db");
            // Path.Combine inserts a separator only if BaseDirectory lacks one, so either form
            // yields a single well-formed path.
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string varQueryString = "SELECT DISTINCT Country FROM Catalog";

            // Create a new connection object
            using (var connection = new SqliteConnection($"Data Source={databasePath}"))
            {
                // Open the connection
                connection.Open();
                // Create a new command object
                SqliteCommand command = connection.CreateCommand();
                // Set the SQL query for the command
                command.CommandText = varQueryString;

                // Execute the command and store the results in a SQLiteDataReader object
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    // Create a list of DbVar objects to hold the data
                    var dataList = new List<DbVar>();

                    // Loop through the results and populate the DbVar objects
                    while (reader.Read())
                    {
                        var data = new DbVar();
                        // ToString on a DBNull gives an empty string, so a row whose country is
                        // NULL still produces an entry with an empty name.
                        data.varCoinCountry = reader["Country"].ToString();
                        dataList.Add(data);
                    }

                    // Close the reader, command, and connection objects
                    return dataList;
                    
                }
            }
        }

        /// <summary>
        /// Reads every row of CountryData from the separate CountryInfo.db file, sorted by
        /// CountryName, and copies four columns into the country fields of a new DbVar per row. Any
        /// other columns returned by the star select are ignored.
        /// </summary>
        public static List<DbVar> ReadCountryAllInfo()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CountryInfo.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            // Only the four columns named below are read. If any of them is renamed in
            // CountryData, the name lookup in the reader indexer throws for the first row.
            string varQueryString = "SELECT * FROM CountryData ORDER BY CountryName";

            // Create a new connection object
            using (var connection = new SqliteConnection($"Data Source={databasePath}"))
            {
                // Open the connection
                connection.Open();
                // Create a new command object
                SqliteCommand command = connection.CreateCommand();
                // Set the SQL query for the command
                command.CommandText = varQueryString;

                // Execute the command and store the results in a SQLiteDataReader object
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    // Create a list of DbVar objects to hold the data
                    var dataList = new List<DbVar>();

                    // Loop through the results and populate the DbVar objects
                    while (reader.Read())
                    {
                        var data = new DbVar();
                        data.varCntryName = reader["CountryName"].ToString();
                        data.varCntryCode = reader["CountryCode"].ToString();
                        data.varCntryImageFile = reader["FlagImageFile"].ToString();
                        // CountryActive is kept in its text form, so a stored integer 1 arrives as
                        // the string "1" rather than as a boolean.
                        data.varCntryActive = reader["CountryActive"].ToString();

                        dataList.Add(data);
                    }

                    // Close the reader, command, and connection objects
                    return dataList;

                }
            }
        }

        /// <summary>
        /// Returns the coin types recorded for one country. Because the WHERE clause pins Country,
        /// the distinct Country and CoinType pair reduces to one row per CoinType. For example,
        /// rows (France, Franc), (France, Franc) and (France, Centime) give two entries. No ORDER
        /// BY is applied.
        /// </summary>
        public static List<DbVar> ReadCountryCoinList(string passCountry)
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "BoomersCoinDb.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            // Use parameterized query to prevent SQL injection attacks
            string varQueryString = "SELECT DISTINCT Country,CoinType FROM Catalog WHERE Country=@passCountry";

            // Create a new connection object
            using (var connection = new SqliteConnection($"Data Source={databasePath}"))
            {
                // Open the connection
                connection.Open();
                // Create a new command object
                using (SqliteCommand command = new SqliteCommand(varQueryString, connection))
                {
                    // Unlike ReadCoinList, the argument is bound as it is rather than being mapped
                    // to DBNull.Value when null.
                    command.Parameters.AddWithValue("@passCountry", passCountry); // Add parameter value

                    // Execute the command and store the results in a SQLiteDataReader object
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        // Create a list of DbVar objects to hold the data
                        var dataList = new List<DbVar>();

                        // Loop through the results and populate the DbVar objects
                        while (reader.Read())
                        {
                            var data = new DbVar();
                            // Country equals the filter value for every returned row, so
                            // varCoinCountry just echoes passCountry.
                            data.varCoinType = reader["CoinType"].ToString();
                            data.varCoinCountry = reader["Country"].ToString();
                            dataList.Add(data);
                        }

                        // Close the reader, command, and connection objects
                        return dataList;
                        
                    }
                }
            }
        }

        /// <summary>
        /// Lists every Catalog row that matches both country and coin type exactly, ordered by
        /// CoinDate. SQLite sorts NULL dates first in ascending order. Image file names,
        /// CoinVariation and DateAdded are not read here, so those DbVar fields stay unset.
        /// </summary>
        public static List<DbVar> ReadCoinList(string passCountry, string passCoinType)
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "BoomersCoinDb.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            // Create a new connection object
            string varQueryString = "SELECT * FROM Catalog WHERE Country = @passCountry AND CoinType = @passCoinType ORDER BY CoinDate";

            using (var connection = new SqliteConnection($"Data Source={databasePath}"))
            {
                // Open the connection
                connection.Open();
                // Create a new command object
                using (var command = new SqliteCommand(varQueryString, connection))
                {
                    // A null argument is bound as DBNull.Value. Since NULL = NULL is not true in
                    // SQL, a null country or type matches no rows and yields an empty list.
                    command.Parameters.AddWithValue("@passCountry", (object)passCountry ?? DBNull.Value);
                    command.Parameters.AddWithValue("@passCoinType", (object)passCoinType ?? DBNull.Value);

                    // Execute the command and store the results in a SQLiteDataReader object
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        // Create a list of DbVar objects to hold the data
                        var dataList = new List<DbVar>();

                        // Loop through the results and populate the DbVar objects
                        while (reader.Read())
                        {
                            var data = new DbVar();
                            // SQLite returns integers as Int64. Convert.ToInt32 narrows the value
                            // and throws OverflowException for a key outside the int range.
                            data.varPriKey = Convert.ToInt32(reader["PriKey"]);
                            data.varCoinCountry = reader["Country"].ToString();
                            data.varCoinType = reader["CoinType"].ToString();
                            //only populate these if not null
                            if (!reader.IsDBNull(reader.GetOrdinal("CoinDate")) && !string.IsNullOrEmpty(reader["CoinDate"].ToString()))
                            {
                                // Reached only when the column is neither NULL nor empty text. A
                                // numeric value such as "1964" converts to 1964, but text like
                                // "c.1900" makes Convert.ToInt32 throw FormatException and aborts
                                // the whole read. Rows that skip this step leave varCoinDate at
                                // whatever a new DbVar holds.
                                data.varCoinDate = Convert.ToInt32(reader["CoinDate"]);
                            }
                            data.varCoinMint = reader["CoinMint"].ToString();
                            data.varCoinNotes = reader["CoinNotes"].ToString();
                            // Cost and sell values stay strings, so no numeric parsing or currency
                            // formatting happens at this layer.
                            data.varCoinCost = reader["CoinCost"].ToString();
                            data.varCoinSell = reader["CoinSell"].ToString();
                            data.varCoinGrade = reader["CoinGrade"].ToString();
                            data.varCoinCondition = reader["CoinCondition"].ToString();
                            data.varCoinTitle = reader["CoinTitle"].ToString();
                            dataList.Add(data);
                        }

                        // Close the reader, command, and connection objects
                        return dataList;

                    }
                }
            }
        }

        /// <summary>
        /// Deletes the Catalog row whose PriKey equals the given id and always returns an empty
        /// list. The affected-row count from ExecuteNonQuery is discarded, so an unknown id, or a
        /// null id bound as DBNull.Value, deletes nothing and raises no error.
        /// </summary>
        public static List<DbVar> RemoveCoin(string passCoinId)
        {
            // Create a list of DbVar objects to hold the data
            var dataList = new List<DbVar>();

            string relativePath = Path.Combine("RequiredByMe/DBs", "BoomersCoinDb.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            // Create a new connection object
            string varQueryString = "DELETE FROM Catalog WHERE PriKey=@passCoinId";

            using (var connection = new SqliteConnection($"Data Source={databasePath}"))
            {
                // Open the connection
                connection.Open();
                // Create a new command object
                using (var command = new SqliteCommand(varQueryString, connection))
                {
                    // The id arrives as text. When PriKey has integer affinity, SQLite applies
                    // that affinity to the bound text during the comparison, so "42" matches a
                    // stored 42.
                    command.Parameters.AddWithValue("@passCoinId", (object)passCoinId ?? DBNull.Value);
                    command.ExecuteNonQuery();

                    // Close the reader, command, and connection objects
                    return dataList;

                }
            }
        }

        /// <summary>
        /// Fetches one coin by PriKey with all its columns plus CountOfCoins, the number of Catalog
        /// rows that share its CoinMint, CoinDate and CoinType. The correlated subquery counts the
        /// row itself, so a lone coin gives 1, and three rows with mint D, date 1964 and the same
        /// type each give 3. Country and variation are not part of the match. If any of the three
        /// columns is NULL, the equality fails for every row and the count is 0.
        /// </summary>
        public static List<DbVar> ReadCoinDetail(string passCoinId)
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "BoomersCoinDb.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            // Create a new connection object
            string varQueryString = "SELECT *, (SELECT COUNT(*) FROM Catalog WHERE CoinMint = c.CoinMint AND CoinDate = c.CoinDate AND CoinType = c.CoinType) AS CountOfCoins FROM Catalog c WHERE PriKey = @passCoinId";

            using (var connection = new SqliteConnection($"Data Source={databasePath}"))
            {
                // Open the connection
                connection.Open();
                // Create a new command object
                using (var command = new SqliteCommand(varQueryString, connection))
                {
                    // A null id becomes an empty string rather than DBNull. The lookup then
                    // compares PriKey with '', which finds no row when keys are integers.
                    command.Parameters.AddWithValue("@passCoinId", passCoinId ?? "");

                    // Execute the command and store the results in a SQLiteDataReader object
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        // Create a list of DbVar objects to hold the data
                        var dataList = new List<DbVar>();

                        // Loop through the results and populate the DbVar objects
                        while (reader.Read())
                        {
                            var data = new DbVar();
                            data.varPriKey = Convert.ToInt32(reader["PriKey"]);
                            data.varCoinCountry = reader["Country"].ToString();
                            data.varCoinType = reader["CoinType"].ToString();
                            //only populate these if not null
                            if (!reader.IsDBNull(reader.GetOrdinal("CoinDate")) && !string.IsNullOrEmpty(reader["CoinDate"].ToString()))
                            {
                                data.varCoinDate = Convert.ToInt32(reader["CoinDate"]);
                            }
                            data.varCoinMint = reader["CoinMint"].ToString();
                            data.varCoinNotes = reader["CoinNotes"].ToString();
                            data.varCoinCost = reader["CoinCost"].ToString();
                            data.varCoinSell = reader["CoinSell"].ToString();
                            data.varCoinGrade = reader["CoinGrade"].ToString();
                            data.varCoinTitle = reader["CoinTitle"].ToString();
                            // The six image columns are copied as stored text, so an empty or NULL
                            // slot reads as an empty string.
                            data.varFileImage1 = reader["FileImage1"].ToString();
                            data.varFileImage2 = reader["FileImage2"].ToString();
                            data.varFileImage3 = reader["FileImage3"].ToString();
                            data.varFileImage4 = reader["FileImage4"].ToString();
                            data.varFileImage5 = reader["FileImage5"].ToString();
                            data.varFileImage6 = reader["FileImage6"].ToString();
                            data.varCoinCondition = reader["CoinCondition"].ToString();
                            // The value stored in varCoinQty is the text form of the computed
                            // match count, not a column kept in the table.
                            data.varCoinQty = reader["CountOfCoins"].ToString();
                            data.varCoinVariation = reader["CoinVariation"].ToString();
                            // DateAdded holds the pipe-joined stamp written by InsertData, or
                            // whatever text UpdateCoinDetail last wrote.
                            data.varDateAdded = reader["DateAdded"].ToString();
                            dataList.Add(data);
                        }

                        // Close the reader, command, and connection objects
                        return dataList;

                    }
                }
            }
        }

        /// <summary>
        /// Performs the same single-row lookup by PriKey as ReadCoinDetail but without the
        /// CountOfCoins subquery, so varCoinQty and varDateAdded are not set. The result holds at
        /// most one DbVar when PriKey is unique and is empty when no row matches.
        /// </summary>
        public static List<DbVar> SearchCoinDetail(string passCoinId)
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "BoomersCoinDb.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            // Create a new connection object
            string varQueryString = "SELECT * FROM Catalog WHERE PriKey = @passCoinId";

            using (var connection = new SqliteConnection($"Data Source={databasePath}"))
            {
                // Open the connection
                connection.Open();
                // Create a new command object
                using (var command = new SqliteCommand(varQueryString, connection))
                {
                    // A null id is bound as an empty string, which finds no row when keys are
                    // integers.
                    command.Parameters.AddWithValue("@passCoinId", passCoinId ?? "");

                    // Execute the command and store the results in a SQLiteDataReader object
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        // Create a list of DbVar objects to hold the data
                        var dataList = new List<DbVar>();

                        // Loop through the results and populate the DbVar objects
                        while (reader.Read())
                        {
                            var data = new DbVar();
                            data.varPriKey = Convert.ToInt32(reader["PriKey"]);
                            data.varCoinCountry = reader["Country"].ToString();
                            data.varCoinType = reader["CoinType"].ToString();
                            //only populate these if not null
                            if (!reader.IsDBNull(reader.GetOrdinal("CoinDate")) && !string.IsNullOrEmpty(reader["CoinDate"].ToString()))
                            {
                                data.varCoinDate = Convert.ToInt32(reader["CoinDate"]);
                            }
                            data.varCoinMint = reader["CoinMint"].ToString();
                            data.varCoinNotes = reader["CoinNotes"].ToString();
                            data.varCoinCost = reader["CoinCost"].ToString();
                            data.varCoinSell = reader["CoinSell"].ToString();
                            data.varCoinGrade = reader["CoinGrade"].ToString();
                            data.varCoinTitle = reader["CoinTitle"].ToString();
                            data.varFileImage1 = reader["FileImage1"].ToString();
                            data.varFileImage2 = reader["FileImage2"].ToString();
                            data.varFileImage3 = reader["FileImage3"].ToString();
                            data.varFileImage4 = reader["FileImage4"].ToString();
                            data.varFileImage5 = reader["FileImage5"].ToString();
                            data.varFileImage6 = reader["FileImage6"].ToString();
                            data.varCoinCondition = reader["CoinCondition"].ToString();
                            data.varCoinVariation = reader["CoinVariation"].ToString();
                            dataList.Add(data);
                        }

                        // Close the reader, command, and connection objects
                        return dataList;

                    }
                }
            }
        }

        /// <summary>
        /// Adds one Catalog row from seventeen caller strings plus a generated DateAdded stamp, and
        /// returns an empty list. The new row's key is not read back. Every value, CoinDate
        /// included, is bound as supplied, with no validation or conversion.
        /// </summary>
        public static List<DbVar> InsertData(string passCountry, string passCoinType, string passCoinVariation, string passCoinCondition, string passCoinDate, string passCoinMint, string passCoinNotes, string passCoinCost, string passCoinSell, string passCoinGrade, string passCoinTitle, string passFileImage1, string passFileImage2, string passFileImage3, string passFileImage4, string passFileImage5, string passFileImage6)
        {
            var dataList = new List<DbVar>();

            //setting a date stamp
            DateTime currentDateTime = DateTime.Now;
            // The stamp is the same local time formatted twice and joined by a pipe, giving 19 + 1
            // + 19 = 39 characters. In a .NET custom format the colon stands for the culture's
            // time separator, so it can differ under some cultures, while the dashes are literal.
            string passDateStamp = currentDateTime.ToString("MM-dd-yyyy HH:mm:ss") + "|" + currentDateTime.ToString("MM-dd-yyyy HH:mm:ss");

            string relativePath = Path.Combine("RequiredByMe/DBs", "BoomersCoinDb.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            // Create a new connection object
            string varQueryString = "INSERT INTO Catalog( Country, CoinType, CoinDate, CoinMint, CoinNotes, CoinCost, CoinSell, CoinGrade, CoinTitle, FileImage1, FileImage2, FileImage3, FileImage4, FileImage5, FileImage6, CoinCondition, CoinVariation, DateAdded ) VALUES ( @pCountry, @pCoinType, @pCoinDate, @pCoinMint, @pCoinNotes, @pCoinCost, @pCoinSell, @pCoinGrade, @pCoinTitle, @pFileImage1, @pFileImage2, @pFileImage3, @pFileImage4, @pFileImage5, @pFileImage6, @pCoinCondition, @pCoinVariation, @pPassDateStamp );";

            // The connection is opened per call and closed by the using block, so the insert
            // commits on its own and no transaction spans several calls.
            using (var connection = new SqliteConnection($"Data Source={databasePath}"))
            {
                // Open the connection
                connection.Open();
                // Create a new command object
                using (var command = new SqliteCommand(varQueryString, connection))
                {
                    // Add parameters with their respective datatypes
                    command.Parameters.AddWithValue("@pCountry", DbType.String).Value = passCountry;
                    // AddWithValue first stores the DbType.String enum as the parameter's value,
                    // and the assignment to Value then replaces it, so the bound value is the
                    // string argument. Parameters are matched by name, so the order of these calls
                    // need not follow the column list in the INSERT.
                    command.Parameters.AddWithValue("@pCoinType", DbType.String).Value = passCoinType;
                    command.Parameters.AddWithValue("@pCoinVariation", DbType.String).Value = passCoinVariation;
                    command.Parameters.AddWithValue("@pCoinCondition", DbType.String).Value = passCoinCondition;
                    command.Parameters.AddWithValue("@pCoinDate", DbType.String).Value = passCoinDate;
                    command.Parameters.AddWithValue("@pCoinMint", DbType.String).Value = passCoinMint;
                    command.Parameters.AddWithValue("@pCoinNotes", DbType.String).Value = passCoinNotes;
                    command.Parameters.AddWithValue("@pCoinCost", DbType.String).Value = passCoinCost;
                    command.Parameters.AddWithValue("@pCoinSell", DbType.String).Value = passCoinSell;
                    command.Parameters.AddWithValue("@pCoinGrade", DbType.String).Value = passCoinGrade;
                    command.Parameters.AddWithValue("@pCoinTitle", DbType.String).Value = passCoinTitle;
                    command.Parameters.AddWithValue("@pFileImage1", DbType.String).Value = passFileImage1;
                    command.Parameters.AddWithValue("@pFileImage2", DbType.String).Value = passFileImage2;
                    command.Parameters.AddWithValue("@pFileImage3", DbType.String).Value = passFileImage3;
                    command.Parameters.AddWithValue("@pFileImage4", DbType.String).Value = passFileImage4;
                    command.Parameters.AddWithValue("@pFileImage5", DbType.String).Value = passFileImage5;
                    command.Parameters.AddWithValue("@pFileImage6", DbType.String).Value = passFileImage6;
                    command.Parameters.AddWithValue("@pPassDateStamp", DbType.String).Value = passDateStamp;
                    // Runs the INSERT. A failure such as a missing table or a locked file surfaces
                    // here as a SqliteException.
                    command.ExecuteNonQuery();

                    // Close the reader, command, and connection objects
                    return dataList;

                }
            }
        }

        /// <summary>
        /// Overwrites every editable column of the row whose PriKey equals passPriKey and returns
        /// an empty list. All eighteen values are replaced, so a caller must pass the current value
        /// for any field it does not mean to change. DateAdded becomes whatever passDateStamp holds
        /// rather than a fresh stamp. If no row has that key, nothing changes and no error is
        /// raised.
        /// </summary>
        public static List<DbVar> UpdateCoinDetail(string passPriKey, string passCountry, string passCoinType, string passCoinVariation, string passCoinCondition, string passCoinDate, string passCoinMint, string passCoinNotes, string passCoinCost, string passCoinSell, string passCoinGrade, string passCoinTitle, string passFileImage1, string passFileImage2, string passFileImage3, string passFileImage4, string passFileImage5, string passFileImage6, string passDateStamp)
        {
            var dataList = new List<DbVar>();

            string relativePath = Path.Combine("RequiredByMe/DBs", "BoomersCoinDb.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            // Built by concatenation, but it yields the same Data Source string as the
            // interpolated form used in the other methods.
            string connectionString = "Data Source=" + databasePath;

            // Create a new connection object
            string varUpdateInfo = "update Catalog set Country=@pCountry, CoinType=@pCoinType, CoinVariation=@pCoinVariation, CoinCondition=@pCoinCondition, CoinDate=@pCoinDate, CoinMint=@pCoinMint, CoinNotes=@pCoinNotes, CoinCost=@pCoinCost, CoinSell=@pCoinSell, CoinGrade=@pCoinGrade, CoinTitle=@pCoinTitle, FileImage1=@pFileImage1, FileImage2=@pFileImage2, FileImage3=@pFileImage3, FileImage4=@pFileImage4, FileImage5=@pFileImage5, FileImage6=@pFileImage6, DateAdded=@pDateAdded where PriKey=@pPriKey";

            using (var connection = new SqliteConnection(connectionString))
            {
                // Open the connection
                connection.Open();
                // Create a new command object
                using (var command = new SqliteCommand(varUpdateInfo, connection))
                {
                    // Add parameters with their respective datatypes
                    command.Parameters.AddWithValue("@pPriKey", passPriKey).Value = passPriKey;
                    // Same name-based binding as InsertData: the DbType.String passed to
                    // AddWithValue is replaced by the Value assignment on the same line.
                    command.Parameters.AddWithValue("@pCountry", DbType.String).Value = passCountry;
                    command.Parameters.AddWithValue("@pCoinType", DbType.String).Value = passCoinType;
                    command.Parameters.AddWithValue("@pCoinVariation", DbType.String).Value = passCoinVariation;
                    command.Parameters.AddWithValue("@pCoinCondition", DbType.String).Value = passCoinCondition;
                    command.Parameters.AddWithValue("@pCoinDate", DbType.String).Value = passCoinDate;
                    command.Parameters.AddWithValue("@pCoinMint", DbType.String).Value = passCoinMint;
                    command.Parameters.AddWithValue("@pCoinNotes", DbType.String).Value = passCoinNotes;
                    command.Parameters.AddWithValue("@pCoinCost", DbType.String).Value = passCoinCost;
                    command.Parameters.AddWithValue("@pCoinSell", DbType.String).Value = passCoinSell;
                    command.Parameters.AddWithValue("@pCoinGrade", DbType.String).Value = passCoinGrade;
                    command.Parameters.AddWithValue("@pCoinTitle", DbType.String).Value = passCoinTitle;
                    command.Parameters.AddWithValue("@pFileImage1", DbType.String).Value = passFileImage1;
                    command.Parameters.AddWithValue("@pFileImage2", DbType.String).Value = passFileImage2;
                    command.Parameters.AddWithValue("@pFileImage3", DbType.String).Value = passFileImage3;
                    command.Parameters.AddWithValue("@pFileImage4", DbType.String).Value = passFileImage4;
                    command.Parameters.AddWithValue("@pFileImage5", DbType.String).Value = passFileImage5;
                    command.Parameters.AddWithValue("@pFileImage6", DbType.String).Value = passFileImage6;
                    command.Parameters.AddWithValue("@pDateAdded", DbType.String).Value = passDateStamp;
                    // The affected-row count returned here is ignored, so callers cannot tell
                    // whether any row was updated.
                    command.ExecuteNonQuery();

                    // Close the reader, command, and connection objects
                    return dataList;

                }
            }
        }

        /// <summary>
        /// Loads the whole Catalog ordered by CoinDate, with NULL dates first, and reads the same
        /// fields as ReadCoinSearch except CoinVariation. An empty table gives an empty list, and
        /// every row is held in memory at once.
        /// </summary>
        public static List<DbVar> ReadBoomersCoinDb()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "BoomersCoinDb.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            // Create a new connection object
            string varQueryString = "SELECT * FROM Catalog ORDER BY CoinDate";
            using (var connection = new SqliteConnection($"Data Source={databasePath}"))
            {
                // Open the connection
                connection.Open();
                // Create a new command object
                using (var command = new SqliteCommand(varQueryString, connection))
                {
                    // Execute the command and store the results in a SQLiteDataReader object
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        // Create a list of DbVar objects to hold the data
                        var dataList = new List<DbVar>();

                        // Loop through the results and populate the DbVar objects
                        while (reader.Read())
                        {
                            var data = new DbVar();
                            data.varPriKey = Convert.ToInt32(reader["PriKey"]);
                            data.varCoinCountry = reader["Country"].ToString();
                            data.varCoinType = reader["CoinType"].ToString();
                            //only populate these if not null
                            if (!reader.IsDBNull(reader.GetOrdinal("CoinDate")) && !string.IsNullOrEmpty(reader["CoinDate"].ToString()))
                            {
                                data.varCoinDate = Convert.ToInt32(reader["CoinDate"]);
                            }
                            data.varCoinMint = reader["CoinMint"].ToString();
                            data.varCoinNotes = reader["CoinNotes"].ToString();
                            data.varCoinCost = reader["CoinCost"].ToString();
                            data.varCoinSell = reader["CoinSell"].ToString();
                            data.varCoinGrade = reader["CoinGrade"].ToString();
                            data.varCoinTitle = reader["CoinTitle"].ToString();
                            data.varFileImage1 = reader["FileImage1"].ToString();
                            data.varFileImage2 = reader["FileImage2"].ToString();
                            data.varFileImage3 = reader["FileImage3"].ToString();
                            data.varFileImage4 = reader["FileImage4"].ToString();
                            data.varFileImage5 = reader["FileImage5"].ToString();
                            data.varFileImage6 = reader["FileImage6"].ToString();
                            data.varCoinCondition = reader["CoinCondition"].ToString();
                            dataList.Add(data);
                        }

                        // Close the reader, command, and connection objects
                        return dataList;

                    }
                }
            }
        }



        /// <summary>
        /// Chooses the column to search from SearchType and binds passSearchFor as the single
        /// parameter. Only fixed SQL text is concatenated into the query; the search value always
        /// travels as a parameter. Any SearchType not listed, including null or a different casing
        /// such as "coingrade", falls back to an exact CoinGrade match.
        /// </summary>
        public static List<DbVar> ReadCoinSearch(string SearchType, string passSearchFor)
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "BoomersCoinDb.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={databasePath}";

            string queryString = "";
            // The parameter keeps the name @passCoinId for every search type. The same variable
            // feeds both the query text and the binding below, so the two stay in step.
            string parameterName = "@passCoinId";

            // The string comparison is ordinal and case-sensitive. "CoinGrade" and "CoinCondition"
            // have no spaces while the other keys such as "Coin Year" do, and callers must match
            // them exactly.
            if (SearchType == "CoinGrade")
            {
                queryString = "SELECT * FROM Catalog WHERE CoinGrade = " + parameterName + " ORDER BY CoinDate";
            }
            else if (SearchType == "CoinCondition")
            {
                queryString = "SELECT * FROM Catalog WHERE CoinCondition = " + parameterName + " ORDER BY CoinDate";
            }
            else if (SearchType == "Coin Year")
            {
                // CoinDate is compared with the bound text, so a year search passes a value such
                // as "1964". Whether that matches a stored number depends on the column's affinity
                // in SQLite.
                queryString = "SELECT * FROM Catalog WHERE CoinDate = " + parameterName + " ORDER BY CoinDate";
            }
            else if (SearchType == "Coin ID")
            {
                // The ORDER BY has no effect when PriKey is unique, since at most one row comes
                // back.
                queryString = "SELECT * FROM Catalog WHERE PriKey = " + parameterName + " ORDER BY CoinDate";
            }
            else if (SearchType == "Coin Title")
            {
                // Substring match: the || operator concatenates, so searching for liberty becomes
                // '%liberty%'. SQLite's LIKE ignores case for ASCII letters by default, and any %
                // or _ in the search text also acts as a wildcard. An empty search string becomes
                // '%%' and matches every non-NULL title.
                queryString = "SELECT * FROM Catalog WHERE CoinTitle LIKE '%' || " + parameterName + " || '%' ORDER BY CoinDate";
            }
            else if (SearchType == "Coin Notes")
            {
                // Same substring rules as the title search, applied to the notes column.
                queryString = "SELECT * FROM Catalog WHERE CoinNotes LIKE '%' || " + parameterName + " || '%' ORDER BY CoinDate";
            }
            else
            {
                // The default branch repeats the CoinGrade query, so an unrecognized SearchType
                // still runs an exact grade search.
                queryString = "SELECT * FROM Catalog WHERE CoinGrade = " + parameterName + " ORDER BY CoinDate";
            }

            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                // The nesting of the using blocks disposes the reader first, then the command,
                // then the connection.
                using (var command = new SqliteCommand(queryString, connection))
                {
                    // A null passSearchFor is passed through unchanged, not converted to
                    // DBNull.Value as in ReadCoinList.
                    command.Parameters.AddWithValue(parameterName, passSearchFor);
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        var dataList = new List<DbVar>();
                        while (reader.Read())
                        {
                            var data = new DbVar();
                            data.varPriKey = Convert.ToInt32(reader["PriKey"]);
                            data.varCoinCountry = reader["Country"].ToString();
                            data.varCoinType = reader["CoinType"].ToString();
                            // Same CoinDate guard as the other readers: NULL or empty text leaves
                            // varCoinDate unset, and non-numeric text throws.
                            if (!reader.IsDBNull(reader.GetOrdinal("CoinDate")) && !string.IsNullOrEmpty(reader["CoinDate"].ToString()))
                            {
                                data.varCoinDate = Convert.ToInt32(reader["CoinDate"]);
                            }
                            data.varCoinMint = reader["CoinMint"].ToString();
                            data.varCoinNotes = reader["CoinNotes"].ToString();
                            data.varCoinCost = reader["CoinCost"].ToString();
                            data.varCoinSell = reader["CoinSell"].ToString();
                            data.varCoinGrade = reader["CoinGrade"].ToString();
                            data.varCoinTitle = reader["CoinTitle"].ToString();
                            data.varFileImage1 = reader["FileImage1"].ToString();
                            data.varFileImage2 = reader["FileImage2"].ToString();
                            data.varFileImage3 = reader["FileImage3"].ToString();
                            data.varFileImage4 = reader["FileImage4"].ToString();
                            data.varFileImage5 = reader["FileImage5"].ToString();
                            data.varFileImage6 = reader["FileImage6"].ToString();
                            data.varCoinCondition = reader["CoinCondition"].ToString();
                            // CoinVariation is read here but DateAdded is not, so varDateAdded
                            // stays unset in search results.
                            data.varCoinVariation = reader["CoinVariation"].ToString();
                            dataList.Add(data);
                        }
                        // Returned from inside the using blocks. The reader, command and
                        // connection are disposed as control leaves them, so the list is fully
                        // built before the connection closes.
                        return dataList;
                    }
                }
            }
        }

    }
}
