/*
 * Looks up coin reference data in a SQLite file kept under the application's base directory, with
 * one static method per coin series. Each lookup builds the file path, opens a new connection and
 * runs a parameterized SELECT on a table named in that method. It then copies every matching row
 * into a new DbCoinInfoVar whose fields all hold text, and returns the rows as a list. The methods
 * share no state and need no call order, and each one opens and disposes its own connection,
 * command and reader. RedBookCountryList resolves the same path but runs no query and returns an
 * empty list.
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

		/// <summary>
		/// Builds the same database path and connection string as the lookups below, but never
		/// opens a connection. It returns an empty list on every call, whatever the database holds.
		/// </summary>
		public static List<DbCoinInfoVar> RedBookCountryList()
		{
			// Get the path to the database file
			var rDbRelativePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
			// The path is anchored to AppDomain.CurrentDomain.BaseDirectory, not the process's
			// working directory, so a shortcut or launcher that changes the working directory does
			// not change which CoinInfo.db is read.
			string rDbAbsolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rDbRelativePath);


			// Create the connection string
			var connectionString = "Data Source=" + rDbAbsolutePath;

			// A new list is created on each call, so a caller that adds items to the result does
			// not affect what later calls return.
			return new List<DbCoinInfoVar>();
		}

		/// <summary>
		/// Returns every row of HalfCentLibertyCapHeadLeft whose Year and Mint columns equal the
		/// given strings. The result is empty when nothing matches and holds several entries when a
		/// year and mint pair has several rows. A missing file or table, or a missing column, ends
		/// in an exception rather than an empty list.
		/// </summary>
		public static List<DbCoinInfoVar> HalfCentLibertyCapHeadLeft(string passCoinYear, string passCoinMint)
		{
			// Get the path to the database file
			var rDbRelativePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
			// Path.Combine leaves the forward slash inside "RequiredByMe/DBs" unchanged. On
			// Windows a base of C:\App\ gives C:\App\RequiredByMe/DBs\CoinInfo.db, and the file
			// system accepts the mixed separators.
			string rDbAbsolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rDbRelativePath);

			// Create the connection string
			var rConnectionString = "Data Source=" + rDbAbsolutePath;

			// Build the query
			string rQuery = "SELECT * FROM HalfCentLibertyCapHeadLeft WHERE Year= @year AND Mint=@mint";

			// Execute the query
			using (var connection = new SqliteConnection(rConnectionString))
			{
				// Microsoft.Data.Sqlite's default open mode is read, write and create. If
				// CoinInfo.db is absent, Open creates an empty file there, and the failure only
				// appears when the SELECT reports that the table does not exist.
				connection.Open();

				// The table name is written into the SQL text because SQLite can bind only values,
				// not identifiers. Only the year and mint go through parameters.
				using (var command = new SqliteCommand(rQuery, connection))
				{
					// A null year or mint is bound as an empty string, not as SQL NULL. With
					// passCoinMint null the WHERE clause becomes Mint = '', which matches rows
					// that hold an empty Mint. It never matches rows whose Mint is NULL, because a
					// comparison with NULL is never true.
					command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
					command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);

					// The reader, command and connection are disposed in that order when their
					// using blocks exit. This holds for the normal return and for an exception
					// thrown while reading.
					using (var reader = command.ExecuteReader())
					{
						// The list is created before the first Read, so a query with no matching
						// rows still returns an empty list and never null.
						List<DbCoinInfoVar> itemList = new List<DbCoinInfoVar>();

						// The query has no ORDER BY, so rows come back in whatever order SQLite
						// produces. Callers should not rely on the position of a variation within
						// the list.
						while (reader.Read())
						{
							// Each row gets its own DbCoinInfoVar, so list entries never share
							// field values through a reused object.
							DbCoinInfoVar itemListKit = new DbCoinInfoVar();

							// The column is looked up by name, and an unknown name throws. Because
							// of SELECT *, the table must have all nineteen columns read here, and
							// any extra columns are ignored. A NULL cell arrives as DBNull, whose
							// ToString gives an empty string.
							itemListKit.varRYear = reader["Year"].ToString();
							itemListKit.varRMint = reader["Mint"].ToString();
							itemListKit.varRMintLocation = reader["MintLocation"].ToString();
							// A REAL value is formatted with the current culture, so 5.44 becomes
							// "5,44" on a machine that uses a comma as the decimal separator. Code
							// that parses these strings back must use the same culture.
							itemListKit.varRWeight = reader["Weight"].ToString();
							itemListKit.varRContent = reader["Content"].ToString();
							itemListKit.varRDiameter = reader["Diameter"].ToString();
							itemListKit.varRStrikes = reader["Strikes"].ToString();
							itemListKit.varRProofs = reader["Proofs"].ToString();
							itemListKit.varRDesigner = reader["Designer"].ToString();
							itemListKit.varRCoinNotes = reader["CoinNotes"].ToString();
							// The database column is named Variation while the field is
							// varRCoinVariation. Renaming either side means changing this mapping
							// in every lookup method.
							itemListKit.varRCoinVariation = reader["Variation"].ToString();
							// Each grade column from GradeG through GradePF fills its own field,
							// and an empty cell yields an empty string rather than zero.
							itemListKit.varRCoinGradeG = reader["GradeG"].ToString();
							itemListKit.varRCoinGradeVG = reader["GradeVG"].ToString();
							itemListKit.varRCoinGradeF = reader["GradeF"].ToString();
							itemListKit.varRCoinGradeVF = reader["GradeVF"].ToString();
							itemListKit.varRCoinGradeEF = reader["GradeEF"].ToString();
							itemListKit.varRCoinGradeAU = reader["GradeAU"].ToString();
							itemListKit.varRCoinGradeMS = reader["GradeMS"].ToString();
							itemListKit.varRCoinGradePF = reader["GradePF"].ToString();

							itemList.Add(itemListKit);

						}
						// Returning from inside the using blocks still disposes the reader,
						// command and connection before the caller receives the list.
						return itemList;
					}
				}
			}
		}

		/// <summary>
		/// Same lookup as HalfCentLibertyCapHeadLeft, but against the HalfCentLibertyCapHeadRight
		/// table. The two tables must share the column layout read below, or the name lookups
		/// throw.
		/// </summary>
		public static List<DbCoinInfoVar> HalfCentLibertyCapHeadRight(string passCoinYear, string passCoinMint)
		{
			// Get the path to the database file
			var rDbRelativePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
			string rDbAbsolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rDbRelativePath);

			// Create the connection string
			var rConnectionString = "Data Source=" + rDbAbsolutePath;

			// Build the query
			string rQuery = "SELECT * FROM HalfCentLibertyCapHeadRight WHERE Year= @year AND Mint=@mint";

			// Execute the query
			using (var connection = new SqliteConnection(rConnectionString))
			{
				// A locked or unreadable database file makes Open or the first Read throw a
				// SqliteException. Nothing in this method catches it.
				connection.Open();

				using (var command = new SqliteCommand(rQuery, connection))
				{
					// Year is bound as text. A caller passing "1797" and one passing " 1797" with
					// a space get different results, because the value is compared exactly as
					// given.
					command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
					command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);

					using (var reader = command.ExecuteReader())
					{
						// An empty list here means no row matched the year and mint. It does not
						// mean the table is empty.
						List<DbCoinInfoVar> itemList = new List<DbCoinInfoVar>();

						while (reader.Read())
						{
							DbCoinInfoVar itemListKit = new DbCoinInfoVar();

							itemListKit.varRYear = reader["Year"].ToString();
							itemListKit.varRMint = reader["Mint"].ToString();
							itemListKit.varRMintLocation = reader["MintLocation"].ToString();
							itemListKit.varRWeight = reader["Weight"].ToString();
							itemListKit.varRContent = reader["Content"].ToString();
							itemListKit.varRDiameter = reader["Diameter"].ToString();
							itemListKit.varRStrikes = reader["Strikes"].ToString();
							itemListKit.varRProofs = reader["Proofs"].ToString();
							itemListKit.varRDesigner = reader["Designer"].ToString();
							itemListKit.varRCoinNotes = reader["CoinNotes"].ToString();
							itemListKit.varRCoinVariation = reader["Variation"].ToString();
							itemListKit.varRCoinGradeG = reader["GradeG"].ToString();
							itemListKit.varRCoinGradeVG = reader["GradeVG"].ToString();
							itemListKit.varRCoinGradeF = reader["GradeF"].ToString();
							itemListKit.varRCoinGradeVF = reader["GradeVF"].ToString();
							itemListKit.varRCoinGradeEF = reader["GradeEF"].ToString();
							itemListKit.varRCoinGradeAU = reader["GradeAU"].ToString();
							itemListKit.varRCoinGradeMS = reader["GradeMS"].ToString();
							// GradePF is the last column read. Any later column that should appear
							// on the result needs a matching assignment in every method of this
							// class.
							itemListKit.varRCoinGradePF = reader["GradePF"].ToString();

							itemList.Add(itemListKit);

						}
						return itemList;
					}
				}
			}
		}

		/// <summary>
		/// Reads HalfCentDrapedBust with the same year and mint filter and row mapping as the other
		/// half cent lookups.
		/// </summary>
		public static List<DbCoinInfoVar> HalfCentDrapedBust(string passCoinYear, string passCoinMint)
		{
			// Get the path to the database file
			var rDbRelativePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
			string rDbAbsolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rDbRelativePath);

			// Create the connection string
			var rConnectionString = "Data Source=" + rDbAbsolutePath;

			// Build the query
			string rQuery = "SELECT * FROM HalfCentDrapedBust WHERE Year= @year AND Mint=@mint";

			// Execute the query
			using (var connection = new SqliteConnection(rConnectionString))
			{
				// Every call opens and closes its own connection, so calls from several threads do
				// not share a connection object.
				connection.Open();

				using (var command = new SqliteCommand(rQuery, connection))
				{
					command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
					command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);

					// ExecuteReader runs the SELECT. Rows are then pulled one at a time by Read
					// rather than loaded all at once.
					using (var reader = command.ExecuteReader())
					{
						List<DbCoinInfoVar> itemList = new List<DbCoinInfoVar>();

						while (reader.Read())
						{
							DbCoinInfoVar itemListKit = new DbCoinInfoVar();

							// Year is copied back from the row, not from passCoinYear, so each
							// entry carries the stored text exactly as it appears in the table.
							itemListKit.varRYear = reader["Year"].ToString();
							itemListKit.varRMint = reader["Mint"].ToString();
							itemListKit.varRMintLocation = reader["MintLocation"].ToString();
							itemListKit.varRWeight = reader["Weight"].ToString();
							itemListKit.varRContent = reader["Content"].ToString();
							itemListKit.varRDiameter = reader["Diameter"].ToString();
							itemListKit.varRStrikes = reader["Strikes"].ToString();
							itemListKit.varRProofs = reader["Proofs"].ToString();
							itemListKit.varRDesigner = reader["Designer"].ToString();
							itemListKit.varRCoinNotes = reader["CoinNotes"].ToString();
							itemListKit.varRCoinVariation = reader["Variation"].ToString();
							itemListKit.varRCoinGradeG = reader["GradeG"].ToString();
							itemListKit.varRCoinGradeVG = reader["GradeVG"].ToString();
							itemListKit.varRCoinGradeF = reader["GradeF"].ToString();
							itemListKit.varRCoinGradeVF = reader["GradeVF"].ToString();
							itemListKit.varRCoinGradeEF = reader["GradeEF"].ToString();
							itemListKit.varRCoinGradeAU = reader["GradeAU"].ToString();
							itemListKit.varRCoinGradeMS = reader["GradeMS"].ToString();
							itemListKit.varRCoinGradePF = reader["GradePF"].ToString();

							itemList.Add(itemListKit);

						}
						// The list holds one entry per matching row. Two rows for the same year
						// and mint that differ only in Variation appear as two separate entries.
						return itemList;
					}
				}
			}
		}

		/// <summary>
		/// Reads HalfCentClassicHead. The parameters, the empty-string handling for null input and
		/// the column mapping match the methods above.
		/// </summary>
		public static List<DbCoinInfoVar> HalfCentClassicHead(string passCoinYear, string passCoinMint)
		{
			// Get the path to the database file
			var rDbRelativePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
			string rDbAbsolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rDbRelativePath);

			// Create the connection string
			var rConnectionString = "Data Source=" + rDbAbsolutePath;

			// Build the query
			string rQuery = "SELECT * FROM HalfCentClassicHead WHERE Year= @year AND Mint=@mint";

			// Execute the query
			using (var connection = new SqliteConnection(rConnectionString))
			{
				// The connection string has only a Data Source key, so the connection takes the
				// library's defaults for mode, cache and pooling.
				connection.Open();

				using (var command = new SqliteCommand(rQuery, connection))
				{
					// The named parameter must match the @year placeholder in rQuery exactly, or
					// the command fails because a value is missing.
					command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
					command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);

					using (var reader = command.ExecuteReader())
					{
						List<DbCoinInfoVar> itemList = new List<DbCoinInfoVar>();

						while (reader.Read())
						{
							DbCoinInfoVar itemListKit = new DbCoinInfoVar();

							itemListKit.varRYear = reader["Year"].ToString();
							itemListKit.varRMint = reader["Mint"].ToString();
							itemListKit.varRMintLocation = reader["MintLocation"].ToString();
							itemListKit.varRWeight = reader["Weight"].ToString();
							itemListKit.varRContent = reader["Content"].ToString();
							itemListKit.varRDiameter = reader["Diameter"].ToString();
							itemListKit.varRStrikes = reader["Strikes"].ToString();
							itemListKit.varRProofs = reader["Proofs"].ToString();
							itemListKit.varRDesigner = reader["Designer"].ToString();
							itemListKit.varRCoinNotes = reader["CoinNotes"].ToString();
							itemListKit.varRCoinVariation = reader["Variation"].ToString();
							itemListKit.varRCoinGradeG = reader["GradeG"].ToString();
							itemListKit.varRCoinGradeVG = reader["GradeVG"].ToString();
							itemListKit.varRCoinGradeF = reader["GradeF"].ToString();
							itemListKit.varRCoinGradeVF = reader["GradeVF"].ToString();
							itemListKit.varRCoinGradeEF = reader["GradeEF"].ToString();
							itemListKit.varRCoinGradeAU = reader["GradeAU"].ToString();
							itemListKit.varRCoinGradeMS = reader["GradeMS"].ToString();
							itemListKit.varRCoinGradePF = reader["GradePF"].ToString();

							itemList.Add(itemListKit);

						}
						// The list is returned, and the using blocks close the reader, command and
						// connection before control leaves the method.
						return itemList;
					}
				}
			}
		}

		/// <summary>
		/// Reads HalfCentBraidedHair with the same year and mint filter and the same
		/// nineteen-column mapping.
		/// </summary>
		public static List<DbCoinInfoVar> HalfCentBraidedHair(string passCoinYear, string passCoinMint)
		{
			// Get the path to the database file
			var rDbRelativePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
			string rDbAbsolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rDbRelativePath);

			// Create the connection string
			var rConnectionString = "Data Source=" + rDbAbsolutePath;

			// Build the query
			string rQuery = "SELECT * FROM HalfCentBraidedHair WHERE Year= @year AND Mint=@mint";

			// Execute the query
			using (var connection = new SqliteConnection(rConnectionString))
			{
				connection.Open();

				using (var command = new SqliteCommand(rQuery, connection))
				{
					// Because the filter uses =, a wildcard such as "18%" is taken as literal text
					// and matches no ordinary year.
					command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
					command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);

					using (var reader = command.ExecuteReader())
					{
						List<DbCoinInfoVar> itemList = new List<DbCoinInfoVar>();

						while (reader.Read())
						{
							// A fresh object per row keeps each entry independent when the caller
							// later edits one of them.
							DbCoinInfoVar itemListKit = new DbCoinInfoVar();

							itemListKit.varRYear = reader["Year"].ToString();
							itemListKit.varRMint = reader["Mint"].ToString();
							itemListKit.varRMintLocation = reader["MintLocation"].ToString();
							itemListKit.varRWeight = reader["Weight"].ToString();
							itemListKit.varRContent = reader["Content"].ToString();
							itemListKit.varRDiameter = reader["Diameter"].ToString();
							itemListKit.varRStrikes = reader["Strikes"].ToString();
							itemListKit.varRProofs = reader["Proofs"].ToString();
							itemListKit.varRDesigner = reader["Designer"].ToString();
							itemListKit.varRCoinNotes = reader["CoinNotes"].ToString();
							itemListKit.varRCoinVariation = reader["Variation"].ToString();
							itemListKit.varRCoinGradeG = reader["GradeG"].ToString();
							itemListKit.varRCoinGradeVG = reader["GradeVG"].ToString();
							itemListKit.varRCoinGradeF = reader["GradeF"].ToString();
							itemListKit.varRCoinGradeVF = reader["GradeVF"].ToString();
							itemListKit.varRCoinGradeEF = reader["GradeEF"].ToString();
							itemListKit.varRCoinGradeAU = reader["GradeAU"].ToString();
							itemListKit.varRCoinGradeMS = reader["GradeMS"].ToString();
							itemListKit.varRCoinGradePF = reader["GradePF"].ToString();

							itemList.Add(itemListKit);

						}
						// No match yields an empty list, and the caller sees no difference between
						// a year missing from this table and a mint missing for that year.
						return itemList;
					}
				}
			}
		}

		/// <summary>
		/// Reads LargeCentFlowingHairChainReverse. Apart from the table name in the query, the code
		/// is the same as the half cent lookups.
		/// </summary>
		public static List<DbCoinInfoVar> LargeCentFlowingHairChainReverse(string passCoinYear, string passCoinMint)
		{
			// Get the path to the database file
			var rDbRelativePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
			string rDbAbsolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rDbRelativePath);

			// Create the connection string
			var rConnectionString = "Data Source=" + rDbAbsolutePath;

			// Build the query
			string rQuery = "SELECT * FROM LargeCentFlowingHairChainReverse WHERE Year= @year AND Mint=@mint";

			// Execute the query
			using (var connection = new SqliteConnection(rConnectionString))
			{
				// The database file is opened again on each call, and no connection is kept
				// between calls by this class.
				connection.Open();

				using (var command = new SqliteCommand(rQuery, connection))
				{
					command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
					command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);

					// Disposing the reader at the end of its block releases the statement before
					// the command and connection are disposed.
					using (var reader = command.ExecuteReader())
					{
						List<DbCoinInfoVar> itemList = new List<DbCoinInfoVar>();

						while (reader.Read())
						{
							DbCoinInfoVar itemListKit = new DbCoinInfoVar();

							itemListKit.varRYear = reader["Year"].ToString();
							itemListKit.varRMint = reader["Mint"].ToString();
							itemListKit.varRMintLocation = reader["MintLocation"].ToString();
							itemListKit.varRWeight = reader["Weight"].ToString();
							itemListKit.varRContent = reader["Content"].ToString();
							itemListKit.varRDiameter = reader["Diameter"].ToString();
							// Strikes and Proofs come back as strings, so an integer column shows
							// as "1000" and an empty cell shows as "".
							itemListKit.varRStrikes = reader["Strikes"].ToString();
							itemListKit.varRProofs = reader["Proofs"].ToString();
							itemListKit.varRDesigner = reader["Designer"].ToString();
							itemListKit.varRCoinNotes = reader["CoinNotes"].ToString();
							itemListKit.varRCoinVariation = reader["Variation"].ToString();
							itemListKit.varRCoinGradeG = reader["GradeG"].ToString();
							itemListKit.varRCoinGradeVG = reader["GradeVG"].ToString();
							itemListKit.varRCoinGradeF = reader["GradeF"].ToString();
							itemListKit.varRCoinGradeVF = reader["GradeVF"].ToString();
							itemListKit.varRCoinGradeEF = reader["GradeEF"].ToString();
							itemListKit.varRCoinGradeAU = reader["GradeAU"].ToString();
							itemListKit.varRCoinGradeMS = reader["GradeMS"].ToString();
							itemListKit.varRCoinGradePF = reader["GradePF"].ToString();

							itemList.Add(itemListKit);

						}
						// The list belongs to the caller, and nothing in this class keeps a
						// reference to it after return.
						return itemList;
					}
				}
			}
		}


		/// <summary>
		/// Reads LargeCentFlowingHairWreathReverse with the same query shape and mapping as
		/// LargeCentFlowingHairChainReverse.
		/// </summary>
		public static List<DbCoinInfoVar> LargeCentFlowingHairWreathReverse(string passCoinYear, string passCoinMint)
		{
			// Get the path to the database file
			var rDbRelativePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
			string rDbAbsolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rDbRelativePath);

			// Create the connection string
			var rConnectionString = "Data Source=" + rDbAbsolutePath;

			// Build the query
			string rQuery = "SELECT * FROM LargeCentFlowingHairWreathReverse WHERE Year= @year AND Mint=@mint";

			// Execute the query
			using (var connection = new SqliteConnection(rConnectionString))
			{
				connection.Open();

				using (var command = new SqliteCommand(rQuery, connection))
				{
					// Year and mint are bound separately, so both must match on the same row for
					// it to be returned.
					command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
					command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);

					using (var reader = command.ExecuteReader())
					{
						List<DbCoinInfoVar> itemList = new List<DbCoinInfoVar>();

						while (reader.Read())
						{
							DbCoinInfoVar itemListKit = new DbCoinInfoVar();

							// A BLOB cell would show as the byte array's type name rather than its
							// contents, because ToString on a byte[] is not overridden.
							itemListKit.varRYear = reader["Year"].ToString();
							itemListKit.varRMint = reader["Mint"].ToString();
							itemListKit.varRMintLocation = reader["MintLocation"].ToString();
							itemListKit.varRWeight = reader["Weight"].ToString();
							itemListKit.varRContent = reader["Content"].ToString();
							itemListKit.varRDiameter = reader["Diameter"].ToString();
							itemListKit.varRStrikes = reader["Strikes"].ToString();
							itemListKit.varRProofs = reader["Proofs"].ToString();
							itemListKit.varRDesigner = reader["Designer"].ToString();
							itemListKit.varRCoinNotes = reader["CoinNotes"].ToString();
							itemListKit.varRCoinVariation = reader["Variation"].ToString();
							itemListKit.varRCoinGradeG = reader["GradeG"].ToString();
							itemListKit.varRCoinGradeVG = reader["GradeVG"].ToString();
							itemListKit.varRCoinGradeF = reader["GradeF"].ToString();
							itemListKit.varRCoinGradeVF = reader["GradeVF"].ToString();
							itemListKit.varRCoinGradeEF = reader["GradeEF"].ToString();
							itemListKit.varRCoinGradeAU = reader["GradeAU"].ToString();
							itemListKit.varRCoinGradeMS = reader["GradeMS"].ToString();
							itemListKit.varRCoinGradePF = reader["GradePF"].ToString();

							itemList.Add(itemListKit);

						}
						return itemList;
					}
				}
			}
		}
		/// <summary>
		/// Reads LargeCentLibertyCap, filtered by year and mint, into the same DbCoinInfoVar fields
		/// as every other lookup.
		/// </summary>
		public static List<DbCoinInfoVar> LargeCentLibertyCap(string passCoinYear, string passCoinMint)
		{
			// Get the path to the database file
			var rDbRelativePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
			string rDbAbsolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rDbRelativePath);

			// Create the connection string
			var rConnectionString = "Data Source=" + rDbAbsolutePath;

			// Build the query
			string rQuery = "SELECT * FROM LargeCentLibertyCap WHERE Year= @year AND Mint=@mint";

			// Execute the query
			using (var connection = new SqliteConnection(rConnectionString))
			{
				// Open must run before the command executes, since SqliteCommand requires an open
				// connection.
				connection.Open();

				using (var command = new SqliteCommand(rQuery, connection))
				{
					command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
					command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);

					using (var reader = command.ExecuteReader())
					{
						List<DbCoinInfoVar> itemList = new List<DbCoinInfoVar>();

						while (reader.Read())
						{
							DbCoinInfoVar itemListKit = new DbCoinInfoVar();

							itemListKit.varRYear = reader["Year"].ToString();
							itemListKit.varRMint = reader["Mint"].ToString();
							itemListKit.varRMintLocation = reader["MintLocation"].ToString();
							itemListKit.varRWeight = reader["Weight"].ToString();
							itemListKit.varRContent = reader["Content"].ToString();
							itemListKit.varRDiameter = reader["Diameter"].ToString();
							itemListKit.varRStrikes = reader["Strikes"].ToString();
							itemListKit.varRProofs = reader["Proofs"].ToString();
							itemListKit.varRDesigner = reader["Designer"].ToString();
							itemListKit.varRCoinNotes = reader["CoinNotes"].ToString();
							itemListKit.varRCoinVariation = reader["Variation"].ToString();
							itemListKit.varRCoinGradeG = reader["GradeG"].ToString();
							itemListKit.varRCoinGradeVG = reader["GradeVG"].ToString();
							itemListKit.varRCoinGradeF = reader["GradeF"].ToString();
							itemListKit.varRCoinGradeVF = reader["GradeVF"].ToString();
							itemListKit.varRCoinGradeEF = reader["GradeEF"].ToString();
							itemListKit.varRCoinGradeAU = reader["GradeAU"].ToString();
							itemListKit.varRCoinGradeMS = reader["GradeMS"].ToString();
							itemListKit.varRCoinGradePF = reader["GradePF"].ToString();

							itemList.Add(itemListKit);

						}
						// The returned list may be empty, and callers that take the first entry
						// should check Count first.
						return itemList;
					}
				}
			}
		}

		/// <summary>
		/// Reads LargeCentDrapedBust, the last of the per-series lookups, with the identical
		/// filter, mapping and disposal behavior.
		/// </summary>
		public static List<DbCoinInfoVar> LargeCentDrapedBust(string passCoinYear, string passCoinMint)
		{
			// Get the path to the database file
			var rDbRelativePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
			string rDbAbsolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rDbRelativePath);

			// Create the connection string
			var rConnectionString = "Data Source=" + rDbAbsolutePath;

			// Build the query
			string rQuery = "SELECT * FROM LargeCentDrapedBust WHERE Year= @year AND Mint=@mint";

			// Execute the query
			using (var connection = new SqliteConnection(rConnectionString))
			{
				// Opening here and disposing at the end of the outer using keeps the connection
				// alive only for the length of this one query.
				connection.Open();

				using (var command = new SqliteCommand(rQuery, connection))
				{
					// A null year becomes an empty string here too, so LargeCentDrapedBust(null,
					// mint) matches only rows with an empty Year.
					command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
					command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);

					using (var reader = command.ExecuteReader())
					{
						List<DbCoinInfoVar> itemList = new List<DbCoinInfoVar>();

						while (reader.Read())
						{
							DbCoinInfoVar itemListKit = new DbCoinInfoVar();

							// Each field is filled by column name, so the order of columns in the
							// table does not matter, only their names.
							itemListKit.varRYear = reader["Year"].ToString();
							itemListKit.varRMint = reader["Mint"].ToString();
							itemListKit.varRMintLocation = reader["MintLocation"].ToString();
							itemListKit.varRWeight = reader["Weight"].ToString();
							itemListKit.varRContent = reader["Content"].ToString();
							itemListKit.varRDiameter = reader["Diameter"].ToString();
							itemListKit.varRStrikes = reader["Strikes"].ToString();
							itemListKit.varRProofs = reader["Proofs"].ToString();
							itemListKit.varRDesigner = reader["Designer"].ToString();
							itemListKit.varRCoinNotes = reader["CoinNotes"].ToString();
							itemListKit.varRCoinVariation = reader["Variation"].ToString();
							itemListKit.varRCoinGradeG = reader["GradeG"].ToString();
							itemListKit.varRCoinGradeVG = reader["GradeVG"].ToString();
							itemListKit.varRCoinGradeF = reader["GradeF"].ToString();
							itemListKit.varRCoinGradeVF = reader["GradeVF"].ToString();
							itemListKit.varRCoinGradeEF = reader["GradeEF"].ToString();
							itemListKit.varRCoinGradeAU = reader["GradeAU"].ToString();
							itemListKit.varRCoinGradeMS = reader["GradeMS"].ToString();
							itemListKit.varRCoinGradePF = reader["GradePF"].ToString();

							itemList.Add(itemListKit);

						}
						// The list returned here, like those of the other lookups, holds every
						// matching row in the order SQLite produced them.
						return itemList;
					}
				}
			}
		}

	}
}
