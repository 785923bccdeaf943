/*
 * READS COIN RECORDS FROM THE LOCAL SQLITE FILE CoinInfo.db AND RETURNS THEM AS LISTS OF
 * DbCoinInfoVar, WITH ONE STATIC METHOD PER TABLE. EACH METHOD BUILDS THE DB PATH FROM THE
 * APPLICATION BASE DIRECTORY, OPENS A NEW CONNECTION, RUNS "SELECT *" ON ITS OWN FIXED TABLE,
 * COPIES TWENTY NAMED COLUMNS OF EACH ROW INTO STRING FIELDS, AND RETURNS THE FILLED LIST. NO
 * STATE IS SHARED BETWEEN CALLS, SO THE METHODS CAN BE CALLED IN ANY ORDER. THE NINE METHODS
 * DIFFER ONLY IN THE TABLE NAME, SO ANY CHANGE TO THE COLUMN MAPPING MUST BE MADE IN EACH ONE.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PeldeNor
{
    internal partial class MySqLiteRedbook
    {
        #region GET DATA FROM DB REDBOOK FUNCTIONS
        /// <summary>
        /// RETURNS EVERY ROW OF TABLE DollarAmericanInnovation AS A DbCoinInfoVar LIST. THE TABLE
        /// MUST HOLD ALL TWENTY COLUMNS READ BELOW. EXTRA COLUMNS ARE FETCHED BY "SELECT *" BUT
        /// IGNORED. A MISSING COLUMN MAKES THE NAME LOOKUP THROW ON THE FIRST ROW READ, BUT AN
        /// EMPTY TABLE NEVER REACHES THAT LOOKUP. NOTHING IS CAUGHT HERE, SO ANY DATABASE ERROR
        /// REACHES THE CALLER AS AN EXCEPTION.
        /// </summary>
        public static List<DbCoinInfoVar> DollarAmericanInnovationList()
        {
            //MAKE PATH TO DB FILE
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            // THE PATH IS BUILT FROM THE APPLICATION BASE DIRECTORY RATHER THAN THE WORKING
            // DIRECTORY, SO THE DB IS FOUND NO MATTER WHERE THE PROGRAM IS STARTED FROM. THE DB
            // FILE MUST BE DEPLOYED UNDER RequiredByMe\DBs NEXT TO THE EXECUTABLE. THE '/'
            // IN THE RELATIVE PART SERVES ON WINDOWS AND LINUX ALIKE.
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            //SQLITE SELECT STATEMENT
            string whatTableSQLStmnt = "SELECT * FROM DollarAmericanInnovation";

            //CREATE CONNECTION
            using var connection = new SqliteConnection("Data Source=" + fullPath);
            //OPEN CONNECTION
            connection.Open();

            //PASS CONNECTION REALLY GET DATA
            using var command = new SqliteCommand(whatTableSQLStmnt, connection);
            // THE CONNECTION STRING SETS NO MODE, SO MICROSOFT.DATA.SQLITE USES READ-WRITE-CREATE.
            // A MISSING CoinInfo.db IS THEREFORE CREATED EMPTY BY Open(), AND THE FAILURE ONLY
            // SHOWS UP HERE AS A MISSING TABLE.
            using var reader = command.ExecuteReader();

            //SAVE IT
            List<DbCoinInfoVar> returnDbCoinInfoVar = new List<DbCoinInfoVar>();
            // READ() MOVES TO THE NEXT ROW AND RETURNS FALSE AFTER THE LAST ONE, SO AN EMPTY TABLE
            // GIVES ZERO PASSES AND AN EMPTY LIST, NEVER NULL. THE SELECT HAS NO ORDER BY, SO THE
            // LIST KEEPS WHATEVER ROW ORDER SQLITE RETURNS, AND NO SORTING IS DONE HERE.
            while (reader.Read())
            {
                // A NEW OBJECT FOR EACH ROW KEEPS THE LIST ENTRIES INDEPENDENT. REUSING ONE OBJECT
                // WOULD LEAVE EVERY ENTRY SHOWING THE LAST ROW.
                DbCoinInfoVar addVar = new DbCoinInfoVar();
                // EACH reader["NAME"] FINDS THE COLUMN BY NAME AND RETURNS AN OBJECT. A SQL NULL
                // COMES BACK AS DBNull.Value, WHOSE ToString() IS AN EMPTY STRING, SO A NULL Year
                // BECOMES "" AND NOT NULL. AN INTEGER YEAR OF 1851 BECOMES "1851".
                addVar.varRYear = reader["Year"].ToString();
                addVar.varRMint = reader["Mint"].ToString();
                addVar.varRMintLocation = reader["MintLocation"].ToString();
                // IF A COLUMN SUCH AS Weight HOLDS A REAL, ToString() FORMATS IT WITH THE CURRENT
                // CULTURE. 8.359 GIVES "8.359" UNDER AN ENGLISH CULTURE BUT "8,359" UNDER A
                // COMMA-DECIMAL ONE, WHICH MATTERS IF THE TEXT IS PARSED AGAIN LATER.
                addVar.varRWeight = reader["Weight"].ToString();
                addVar.varRContent = reader["Content"].ToString();
                addVar.varRDiameter = reader["Diameter"].ToString();
                // SQLITE INTEGER VALUES COME BACK AS 64-BIT NUMBERS AND PRINT WITHOUT GROUP
                // SEPARATORS, SO A STORED COUNT OF 1000 BECOMES "1000".
                addVar.varRStrikes = reader["Strikes"].ToString();
                addVar.varRProofs = reader["Proofs"].ToString();
                addVar.varRDesigner = reader["Designer"].ToString();
                addVar.varRCoinNotes = reader["CoinNotes"].ToString();
                addVar.varRCoinImage = reader["CoinImage"].ToString();
                // THE FIELD NAME AND THE COLUMN NAME DIFFER HERE. varRCoinVariation IS FILLED FROM
                // THE COLUMN CALLED "Variation", NOT "CoinVariation".
                addVar.varRCoinVariation = reader["Variation"].ToString();
                // THE EIGHT GRADE COLUMNS, GradeG THROUGH GradePF, ARE COPIED AS TEXT LIKE THE
                // REST. NOTHING CHECKS THAT A GRADE CELL HOLDS A NUMBER, AND AN EMPTY OR NULL CELL
                // GIVES "".
                addVar.varRCoinGradeG = reader["GradeG"].ToString();
                addVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                addVar.varRCoinGradeF = reader["GradeF"].ToString();
                addVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                addVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                addVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                addVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                addVar.varRCoinGradePF = reader["GradePF"].ToString();

                // THE OBJECT IS ADDED ONLY AFTER ALL TWENTY FIELDS ARE SET. IF ANY LOOKUP THROWS,
                // THE PARTLY FILLED OBJECT AND THE WHOLE LIST ARE LOST WITH THE EXCEPTION.
                returnDbCoinInfoVar.Add(addVar);
            }

            // THE WHOLE TABLE IS ALREADY COPIED INTO MEMORY, SO THE CALLER GETS NO LIVE READER. ON
            // LEAVING THE METHOD, THE using DECLARATIONS DISPOSE reader, THEN command, THEN
            // connection, IN REVERSE ORDER OF DECLARATION. THIS ALSO HAPPENS WHEN AN EXCEPTION IS
            // THROWN.
            return returnDbCoinInfoVar;
        }
        /// <summary>
        /// RETURNS EVERY ROW OF TABLE GoldDollarLibertyHead. THE BODY MATCHES
        /// DollarAmericanInnovationList STEP FOR STEP; ONLY THE TABLE NAME IN THE SELECT IS
        /// DIFFERENT.
        /// </summary>
        public static List<DbCoinInfoVar> GoldDollarLibertyHead()
        {
            //MAKE PATH TO DB FILE
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            // SAME BASE-DIRECTORY PATH AS THE FIRST METHOD, SO ALL NINE METHODS READ ONE SHARED
            // CoinInfo.db.
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            //SQLITE SELECT STATEMENT
            string whatTableSQLStmnt = "SELECT * FROM GoldDollarLibertyHead";

            //CREATE CONNECTION
            using var connection = new SqliteConnection("Data Source=" + fullPath);
            //OPEN CONNECTION
            connection.Open();

            //PASS CONNECTION REALLY GET DATA
            using var command = new SqliteCommand(whatTableSQLStmnt, connection);
            // IF THE TABLE IS NOT IN CoinInfo.db, THIS CALL THROWS BEFORE ANY ROW IS READ, AND THE
            // CALLER GETS NO LIST AT ALL.
            using var reader = command.ExecuteReader();

            //SAVE IT
            List<DbCoinInfoVar> returnDbCoinInfoVar = new List<DbCoinInfoVar>();
            // A TABLE WITH NO ROWS GIVES AN EMPTY LIST. EVERY ROW PRESENT GIVES EXACTLY ONE ENTRY,
            // IN THE ORDER SQLITE RETURNS THEM.
            while (reader.Read())
            {
                // A FRESH OBJECT PER ROW, SO NO TWO LIST ENTRIES SHARE FIELDS.
                DbCoinInfoVar addVar = new DbCoinInfoVar();
                addVar.varRYear = reader["Year"].ToString();
                addVar.varRMint = reader["Mint"].ToString();
                addVar.varRMintLocation = reader["MintLocation"].ToString();
                addVar.varRWeight = reader["Weight"].ToString();
                addVar.varRContent = reader["Content"].ToString();
                addVar.varRDiameter = reader["Diameter"].ToString();
                addVar.varRStrikes = reader["Strikes"].ToString();
                addVar.varRProofs = reader["Proofs"].ToString();
                addVar.varRDesigner = reader["Designer"].ToString();
                addVar.varRCoinNotes = reader["CoinNotes"].ToString();
                addVar.varRCoinImage = reader["CoinImage"].ToString();
                // AS IN THE FIRST METHOD, THE "Variation" COLUMN FEEDS varRCoinVariation.
                addVar.varRCoinVariation = reader["Variation"].ToString();
                addVar.varRCoinGradeG = reader["GradeG"].ToString();
                addVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                addVar.varRCoinGradeF = reader["GradeF"].ToString();
                addVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                addVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                addVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                addVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                addVar.varRCoinGradePF = reader["GradePF"].ToString();

                returnDbCoinInfoVar.Add(addVar);
            }

            // THE LIST IS RETURNED FULLY BUILT, AND THE CONNECTION IS CLOSED AS THE METHOD EXITS.
            return returnDbCoinInfoVar;
        }
        /// <summary>
        /// RETURNS EVERY ROW OF TABLE GoldDollarIndianPrincess, MAPPED COLUMN FOR COLUMN LIKE THE
        /// TWO DOLLAR METHODS ABOVE.
        /// </summary>
        public static List<DbCoinInfoVar> GoldDollarIndianPrincess()
        {
            //MAKE PATH TO DB FILE
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            //SQLITE SELECT STATEMENT
            string whatTableSQLStmnt = "SELECT * FROM GoldDollarIndianPrincess";

            //CREATE CONNECTION
            using var connection = new SqliteConnection("Data Source=" + fullPath);
            //OPEN CONNECTION
            connection.Open();

            //PASS CONNECTION REALLY GET DATA
            using var command = new SqliteCommand(whatTableSQLStmnt, connection);
            // EACH CALL OPENS ITS OWN CONNECTION, SO CALLING SEVERAL OF THESE METHODS IN TURN
            // OPENS AND CLOSES THE FILE ONCE PER CALL.
            using var reader = command.ExecuteReader();

            //SAVE IT
            List<DbCoinInfoVar> returnDbCoinInfoVar = new List<DbCoinInfoVar>();
            while (reader.Read())
            {
                // NULL CELLS IN THIS ROW BECOME "" IN THE MATCHING FIELDS, AS IN THE FIRST METHOD.
                DbCoinInfoVar addVar = new DbCoinInfoVar();
                addVar.varRYear = reader["Year"].ToString();
                addVar.varRMint = reader["Mint"].ToString();
                addVar.varRMintLocation = reader["MintLocation"].ToString();
                addVar.varRWeight = reader["Weight"].ToString();
                addVar.varRContent = reader["Content"].ToString();
                addVar.varRDiameter = reader["Diameter"].ToString();
                addVar.varRStrikes = reader["Strikes"].ToString();
                addVar.varRProofs = reader["Proofs"].ToString();
                addVar.varRDesigner = reader["Designer"].ToString();
                addVar.varRCoinNotes = reader["CoinNotes"].ToString();
                addVar.varRCoinImage = reader["CoinImage"].ToString();
                addVar.varRCoinVariation = reader["Variation"].ToString();
                addVar.varRCoinGradeG = reader["GradeG"].ToString();
                addVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                addVar.varRCoinGradeF = reader["GradeF"].ToString();
                addVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                addVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                addVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                addVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                addVar.varRCoinGradePF = reader["GradePF"].ToString();

                returnDbCoinInfoVar.Add(addVar);
            }

            // THE RETURNED LIST BELONGS TO THE CALLER. NOTHING HERE KEEPS OR CACHES IT, SO A
            // SECOND CALL READS THE TABLE AGAIN.
            return returnDbCoinInfoVar;
        }
        /// <summary>
        /// RETURNS EVERY ROW OF TABLE GoldQuarterEagleCappedBustRight, WITH THE SAME TWENTY-COLUMN
        /// MAPPING AS THE DOLLAR METHODS.
        /// </summary>
        public static List<DbCoinInfoVar> GoldQuarterEagleCappedBustRight()
        {
            //MAKE PATH TO DB FILE
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            //SQLITE SELECT STATEMENT
            string whatTableSQLStmnt = "SELECT * FROM GoldQuarterEagleCappedBustRight";

            //CREATE CONNECTION
            using var connection = new SqliteConnection("Data Source=" + fullPath);
            //OPEN CONNECTION
            connection.Open();

            //PASS CONNECTION REALLY GET DATA
            using var command = new SqliteCommand(whatTableSQLStmnt, connection);
            // THE SELECT TEXT IS A FIXED STRING WITH NO PARAMETERS, SO THE SAME QUERY RUNS ON
            // EVERY CALL.
            using var reader = command.ExecuteReader();

            //SAVE IT
            List<DbCoinInfoVar> returnDbCoinInfoVar = new List<DbCoinInfoVar>();
            // ONE DbCoinInfoVar IS ADDED PER ROW, SO THE LIST COUNT EQUALS THE TABLE'S ROW COUNT.
            while (reader.Read())
            {
                DbCoinInfoVar addVar = new DbCoinInfoVar();
                addVar.varRYear = reader["Year"].ToString();
                addVar.varRMint = reader["Mint"].ToString();
                addVar.varRMintLocation = reader["MintLocation"].ToString();
                addVar.varRWeight = reader["Weight"].ToString();
                addVar.varRContent = reader["Content"].ToString();
                addVar.varRDiameter = reader["Diameter"].ToString();
                addVar.varRStrikes = reader["Strikes"].ToString();
                addVar.varRProofs = reader["Proofs"].ToString();
                addVar.varRDesigner = reader["Designer"].ToString();
                addVar.varRCoinNotes = reader["CoinNotes"].ToString();
                addVar.varRCoinImage = reader["CoinImage"].ToString();
                addVar.varRCoinVariation = reader["Variation"].ToString();
                addVar.varRCoinGradeG = reader["GradeG"].ToString();
                addVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                addVar.varRCoinGradeF = reader["GradeF"].ToString();
                addVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                addVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                addVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                addVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                addVar.varRCoinGradePF = reader["GradePF"].ToString();

                returnDbCoinInfoVar.Add(addVar);
            }

            // THE LIST IS FULLY FILLED BEFORE THE READER AND CONNECTION ARE DISPOSED.
            return returnDbCoinInfoVar;
        }
        /// <summary>
        /// RETURNS EVERY ROW OF TABLE GoldQuarterEagleCappedHeadLeft, READ THE SAME WAY AS THE
        /// OTHER QUARTER EAGLE TABLES.
        /// </summary>
        public static List<DbCoinInfoVar> GoldQuarterEagleCappedHeadLeft()
        {
            //MAKE PATH TO DB FILE
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            //SQLITE SELECT STATEMENT
            string whatTableSQLStmnt = "SELECT * FROM GoldQuarterEagleCappedHeadLeft";

            //CREATE CONNECTION
            using var connection = new SqliteConnection("Data Source=" + fullPath);
            //OPEN CONNECTION
            connection.Open();

            //PASS CONNECTION REALLY GET DATA
            using var command = new SqliteCommand(whatTableSQLStmnt, connection);
            // THE TABLE MUST HOLD ALL TWENTY COLUMN NAMES USED BELOW. IF ONE IS MISSING, THE LOOP
            // THROWS ON ITS FIRST ROW.
            using var reader = command.ExecuteReader();

            //SAVE IT
            List<DbCoinInfoVar> returnDbCoinInfoVar = new List<DbCoinInfoVar>();
            while (reader.Read())
            {
                // THE FIELDS STAY AS STRINGS; ANY NUMERIC USE OF YEAR, WEIGHT OR GRADE VALUES
                // NEEDS PARSING BY THE CALLER.
                DbCoinInfoVar addVar = new DbCoinInfoVar();
                addVar.varRYear = reader["Year"].ToString();
                addVar.varRMint = reader["Mint"].ToString();
                addVar.varRMintLocation = reader["MintLocation"].ToString();
                addVar.varRWeight = reader["Weight"].ToString();
                addVar.varRContent = reader["Content"].ToString();
                addVar.varRDiameter = reader["Diameter"].ToString();
                addVar.varRStrikes = reader["Strikes"].ToString();
                addVar.varRProofs = reader["Proofs"].ToString();
                addVar.varRDesigner = reader["Designer"].ToString();
                addVar.varRCoinNotes = reader["CoinNotes"].ToString();
                addVar.varRCoinImage = reader["CoinImage"].ToString();
                addVar.varRCoinVariation = reader["Variation"].ToString();
                addVar.varRCoinGradeG = reader["GradeG"].ToString();
                addVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                addVar.varRCoinGradeF = reader["GradeF"].ToString();
                addVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                addVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                addVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                addVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                addVar.varRCoinGradePF = reader["GradePF"].ToString();

                returnDbCoinInfoVar.Add(addVar);
            }

            // AN EMPTY TABLE GIVES AN EMPTY LIST HERE, NOT NULL.
            return returnDbCoinInfoVar;
        }
        /// <summary>
        /// RETURNS EVERY ROW OF TABLE GoldQuarterEagleClassicHead, WITH THE SAME PATH, QUERY SHAPE
        /// AND MAPPING AS THE METHODS ABOVE.
        /// </summary>
        public static List<DbCoinInfoVar> GoldQuarterEagleClassicHead()
        {
            //MAKE PATH TO DB FILE
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            //SQLITE SELECT STATEMENT
            string whatTableSQLStmnt = "SELECT * FROM GoldQuarterEagleClassicHead";

            //CREATE CONNECTION
            using var connection = new SqliteConnection("Data Source=" + fullPath);
            //OPEN CONNECTION
            connection.Open();

            //PASS CONNECTION REALLY GET DATA
            using var command = new SqliteCommand(whatTableSQLStmnt, connection);
            // IF CoinInfo.db IS MISSING, THE EARLIER Open() CREATES AN EMPTY FILE, SO THE "NO SUCH
            // TABLE" ERROR APPEARS HERE.
            using var reader = command.ExecuteReader();

            //SAVE IT
            List<DbCoinInfoVar> returnDbCoinInfoVar = new List<DbCoinInfoVar>();
            while (reader.Read())
            {
                DbCoinInfoVar addVar = new DbCoinInfoVar();
                addVar.varRYear = reader["Year"].ToString();
                addVar.varRMint = reader["Mint"].ToString();
                addVar.varRMintLocation = reader["MintLocation"].ToString();
                addVar.varRWeight = reader["Weight"].ToString();
                addVar.varRContent = reader["Content"].ToString();
                addVar.varRDiameter = reader["Diameter"].ToString();
                addVar.varRStrikes = reader["Strikes"].ToString();
                addVar.varRProofs = reader["Proofs"].ToString();
                addVar.varRDesigner = reader["Designer"].ToString();
                addVar.varRCoinNotes = reader["CoinNotes"].ToString();
                addVar.varRCoinImage = reader["CoinImage"].ToString();
                addVar.varRCoinVariation = reader["Variation"].ToString();
                // THE GRADE COLUMNS ARE READ IN THE SAME ORDER AS THEIR FIELDS, G, VG, F, VF, EF,
                // AU, MS, PF, BUT EACH LOOKUP IS BY NAME, SO THE TABLE'S OWN COLUMN ORDER DOES NOT
                // MATTER.
                addVar.varRCoinGradeG = reader["GradeG"].ToString();
                addVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                addVar.varRCoinGradeF = reader["GradeF"].ToString();
                addVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                addVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                addVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                addVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                addVar.varRCoinGradePF = reader["GradePF"].ToString();

                returnDbCoinInfoVar.Add(addVar);
            }

            return returnDbCoinInfoVar;
        }
        /// <summary>
        /// RETURNS EVERY ROW OF TABLE GoldQuarterEagleLibertyHead AS A DbCoinInfoVar LIST.
        /// </summary>
        public static List<DbCoinInfoVar> GoldQuarterEagleLibertyHead()
        {
            //MAKE PATH TO DB FILE
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            //SQLITE SELECT STATEMENT
            string whatTableSQLStmnt = "SELECT * FROM GoldQuarterEagleLibertyHead";

            //CREATE CONNECTION
            using var connection = new SqliteConnection("Data Source=" + fullPath);
            //OPEN CONNECTION
            connection.Open();

            //PASS CONNECTION REALLY GET DATA
            using var command = new SqliteCommand(whatTableSQLStmnt, connection);
            // THE READER STREAMS ROWS ONE AT A TIME, AND THE CONNECTION STAYS OPEN UNTIL THE LOOP
            // ENDS AND THE METHOD RETURNS.
            using var reader = command.ExecuteReader();

            //SAVE IT
            List<DbCoinInfoVar> returnDbCoinInfoVar = new List<DbCoinInfoVar>();
            while (reader.Read())
            {
                DbCoinInfoVar addVar = new DbCoinInfoVar();
                addVar.varRYear = reader["Year"].ToString();
                addVar.varRMint = reader["Mint"].ToString();
                addVar.varRMintLocation = reader["MintLocation"].ToString();
                addVar.varRWeight = reader["Weight"].ToString();
                addVar.varRContent = reader["Content"].ToString();
                addVar.varRDiameter = reader["Diameter"].ToString();
                addVar.varRStrikes = reader["Strikes"].ToString();
                addVar.varRProofs = reader["Proofs"].ToString();
                addVar.varRDesigner = reader["Designer"].ToString();
                addVar.varRCoinNotes = reader["CoinNotes"].ToString();
                // CoinImage IS COPIED WITH ToString() LIKE EVERY OTHER COLUMN. A NULL CELL GIVES
                // "".
                addVar.varRCoinImage = reader["CoinImage"].ToString();
                addVar.varRCoinVariation = reader["Variation"].ToString();
                addVar.varRCoinGradeG = reader["GradeG"].ToString();
                addVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                addVar.varRCoinGradeF = reader["GradeF"].ToString();
                addVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                addVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                addVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                addVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                addVar.varRCoinGradePF = reader["GradePF"].ToString();

                returnDbCoinInfoVar.Add(addVar);
            }

            // THE LIST IS RETURNED AFTER THE LAST ROW IS READ, AND THE using DECLARATIONS CLOSE
            // THE CONNECTION ON EXIT.
            return returnDbCoinInfoVar;
        }
        /// <summary>
        /// RETURNS EVERY ROW OF TABLE GoldQuarterEagleIndianHead, MAPPED EXACTLY LIKE THE OTHER
        /// EIGHT METHODS.
        /// </summary>
        public static List<DbCoinInfoVar> GoldQuarterEagleIndianHead()
        {
            //MAKE PATH TO DB FILE
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            //SQLITE SELECT STATEMENT
            string whatTableSQLStmnt = "SELECT * FROM GoldQuarterEagleIndianHead";

            //CREATE CONNECTION
            using var connection = new SqliteConnection("Data Source=" + fullPath);
            //OPEN CONNECTION
            connection.Open();

            //PASS CONNECTION REALLY GET DATA
            using var command = new SqliteCommand(whatTableSQLStmnt, connection);
            // AN ERROR HERE LEAVES NO PARTIAL RESULT. THE EXCEPTION PROPAGATES, AND THE using
            // DECLARATIONS STILL DISPOSE THE COMMAND AND CONNECTION.
            using var reader = command.ExecuteReader();

            //SAVE IT
            List<DbCoinInfoVar> returnDbCoinInfoVar = new List<DbCoinInfoVar>();
            // EACH PASS TURNS ONE ROW INTO ONE LIST ENTRY. AFTER THE LAST ROW, READ() RETURNS
            // FALSE AND THE LOOP ENDS.
            while (reader.Read())
            {
                DbCoinInfoVar addVar = new DbCoinInfoVar();
                addVar.varRYear = reader["Year"].ToString();
                addVar.varRMint = reader["Mint"].ToString();
                addVar.varRMintLocation = reader["MintLocation"].ToString();
                addVar.varRWeight = reader["Weight"].ToString();
                addVar.varRContent = reader["Content"].ToString();
                addVar.varRDiameter = reader["Diameter"].ToString();
                addVar.varRStrikes = reader["Strikes"].ToString();
                addVar.varRProofs = reader["Proofs"].ToString();
                addVar.varRDesigner = reader["Designer"].ToString();
                addVar.varRCoinNotes = reader["CoinNotes"].ToString();
                addVar.varRCoinImage = reader["CoinImage"].ToString();
                addVar.varRCoinVariation = reader["Variation"].ToString();
                addVar.varRCoinGradeG = reader["GradeG"].ToString();
                addVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                addVar.varRCoinGradeF = reader["GradeF"].ToString();
                addVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                addVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                addVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                addVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                addVar.varRCoinGradePF = reader["GradePF"].ToString();

                returnDbCoinInfoVar.Add(addVar);
            }

            // THE FINISHED LIST IS HANDED TO THE CALLER, AND NOTHING FROM THE DATABASE STAYS OPEN
            // AFTER RETURN.
            return returnDbCoinInfoVar;
        }
        /// <summary>
        /// RETURNS EVERY ROW OF TABLE GoldThreeDollar, READ WITH THE SAME STEPS AS THE OTHER
        /// METHODS IN THIS REGION.
        /// </summary>
        public static List<DbCoinInfoVar> GoldThreeDollar()
        {
            //MAKE PATH TO DB FILE
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);

            //SQLITE SELECT STATEMENT
            string whatTableSQLStmnt = "SELECT * FROM GoldThreeDollar";

            //CREATE CONNECTION
            using var connection = new SqliteConnection("Data Source=" + fullPath);
            //OPEN CONNECTION
            connection.Open();

            //PASS CONNECTION REALLY GET DATA
            using var command = new SqliteCommand(whatTableSQLStmnt, connection);
            // LIKE THE OTHER METHODS, THIS QUERY READS ITS OWN TABLE ON A FRESH CONNECTION AND
            // SHARES NOTHING WITH EARLIER CALLS.
            using var reader = command.ExecuteReader();

            //SAVE IT
            List<DbCoinInfoVar> returnDbCoinInfoVar = new List<DbCoinInfoVar>();
            while (reader.Read())
            {
                DbCoinInfoVar addVar = new DbCoinInfoVar();
                addVar.varRYear = reader["Year"].ToString();
                addVar.varRMint = reader["Mint"].ToString();
                addVar.varRMintLocation = reader["MintLocation"].ToString();
                addVar.varRWeight = reader["Weight"].ToString();
                addVar.varRContent = reader["Content"].ToString();
                addVar.varRDiameter = reader["Diameter"].ToString();
                addVar.varRStrikes = reader["Strikes"].ToString();
                addVar.varRProofs = reader["Proofs"].ToString();
                addVar.varRDesigner = reader["Designer"].ToString();
                addVar.varRCoinNotes = reader["CoinNotes"].ToString();
                addVar.varRCoinImage = reader["CoinImage"].ToString();
                // AS IN THE OTHER METHODS, THE "Variation" COLUMN FILLS varRCoinVariation.
                addVar.varRCoinVariation = reader["Variation"].ToString();
                addVar.varRCoinGradeG = reader["GradeG"].ToString();
                addVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                addVar.varRCoinGradeF = reader["GradeF"].ToString();
                addVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                addVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                addVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                addVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                addVar.varRCoinGradePF = reader["GradePF"].ToString();

                returnDbCoinInfoVar.Add(addVar);
            }

            // AN EMPTY GoldThreeDollar TABLE GIVES AN EMPTY LIST. OTHERWISE THERE IS ONE ENTRY PER
            // ROW, IN THE ORDER SQLITE RETURNED THEM.
            return returnDbCoinInfoVar;
        }
        #endregion
    }
}
