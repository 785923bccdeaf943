/*
 * Two plain data holders for coin records: one for catalogue detail on a coin issue, with one
 * value string per grade level, and one for a single held coin together with fields of a country.
 * Every property reads and writes its private field directly, with no checks, conversion or
 * events, so whatever a caller assigns, null included, is what later readers get. The int fields
 * start at 0 and every string starts null until set. Neither type refers to the other or shares
 * state with it.
 */
namespace PeldeNor
{
    partial class DbCoinInfoVar
    {
        /// <summary>
        /// Record key. It is 0 until assigned, so this value alone cannot tell an unset key from a
        /// real key of 0.
        /// </summary>
        private int PriKey;
        /// <summary>
        /// Year is kept as text rather than a number, so any formatting or range check falls to
        /// whoever sets or reads it.
        /// </summary>
        private string Year;
        private string Mint;
        private string MintLocation;
        /// <summary>
        /// Weight, content and diameter are free text, and no unit is fixed by this class.
        /// </summary>
        private string Weight;
        private string Content;
        private string Diameter;
        /// <summary>
        /// Held as strings, so any arithmetic on these values needs the reader to parse them first.
        /// </summary>
        private string Strikes;
        private string Proofs;
        private string Designer;
        private string CoinNotes;
        private string CoinImage;
        private string CoinVariation;
        /// <summary>
        /// One field per grade level, G through PF, eight in all. Each is an independent string,
        /// and a grade that was never set is simply null.
        /// </summary>
        private string CoinGradeG;
        private string CoinGradeVG;
        private string CoinGradeF;
        private string CoinGradeVF;
        private string CoinGradeEF;
        private string CoinGradeAU;
        private string CoinGradeMS;
        private string CoinGradePF;

        /// <summary>
        /// Each public property below is a direct pass-through to the matching private field above.
        /// </summary>
        public int varRPriKey
        {
            get { return PriKey; }
            set { PriKey = value; }
        }

        public string varRYear
        {
            get { return Year; }
            set { Year = value; }
        }

        public string varRMint
        {
            get { return Mint; }
            set { Mint = value; }
        }

        public string varRMintLocation
        {
            get { return MintLocation; }
            set { MintLocation = value; }
        }

        public string varRWeight
        {
            get { return Weight; }
            set { Weight = value; }
        }

        public string varRContent
        {
            get { return Content; }
            set { Content = value; }
        }

        public string varRDiameter
        {
            get { return Diameter; }
            set { Diameter = value; }
        }

        public string varRStrikes
        {
            get { return Strikes; }
            set { Strikes = value; }
        }

        public string varRProofs
        {
            get { return Proofs; }
            set { Proofs = value; }
        }

        public string varRDesigner
        {
            get { return Designer; }
            set { Designer = value; }
        }

        public string varRCoinNotes
        {
            get { return CoinNotes; }
            set { CoinNotes = value; }
        }

        public string varRCoinImage
        {
            get { return CoinImage; }
            set { CoinImage = value; }
        }

        public string varRCoinVariation
        {
            get { return CoinVariation; }
            set { CoinVariation = value; }
        }

        /// <summary>
        /// Grade accessors follow the same order as their fields, and setting one leaves the others
        /// untouched.
        /// </summary>
        public string varRCoinGradeG
        {
            get { return CoinGradeG; }
            set { CoinGradeG = value; }
        }

        public string varRCoinGradeVG
        {
            get { return CoinGradeVG; }
            set { CoinGradeVG = value; }
        }

        public string varRCoinGradeF
        {
            get { return CoinGradeF; }
            set { CoinGradeF = value; }
        }

        public string varRCoinGradeVF
        {
            get { return CoinGradeVF; }
            set { CoinGradeVF = value; }
        }

        public string varRCoinGradeEF
        {
            get { return CoinGradeEF; }
            set { CoinGradeEF = value; }
        }

        public string varRCoinGradeAU
        {
            get { return CoinGradeAU; }
            set { CoinGradeAU = value; }
        }

        public string varRCoinGradeMS
        {
            get { return CoinGradeMS; }
            set { CoinGradeMS = value; }
        }

        public string varRCoinGradePF
        {
            get { return CoinGradePF; }
            set { CoinGradePF = value; }
        }

        /// <summary>
        /// An auto-property with a compiler-generated backing field that holds whatever string a
        /// caller stores. Because it is a property, reading ToString through a variable of this
        /// class yields the stored value, while access through object still reaches the inherited
        /// ToString method.
        /// </summary>
        public string ToString { get; set; }


    }
        /// <summary>
        /// Holds one coin entry (cost, sale, grade, condition, quantity and up to six image file
        /// names) plus the fields of a country row. The country fields sit alongside the coin's own
        /// CoinCountry string, and nothing here keeps the two consistent.
        /// </summary>
        class DbVar
        {
            private int PriKey;
            private string CoinCountry;
            private string CoinType;
            /// <summary>
            /// The coin date is the only int field besides the key, so it reads 0 rather than null
            /// when unset.
            /// </summary>
            private int CoinDate;
            private string CoinMint;
            private string CoinNotes;
            /// <summary>
            /// Cost, sell price and quantity are strings, so comparing or summing them needs
            /// parsing first. Text order also differs from numeric order: "10" sorts before "9".
            /// </summary>
            private string CoinCost;
            private string CoinSell;
            private string CoinGrade;
            private string CoinTitle;
            /// <summary>
            /// Exactly six image slots. This type has nowhere to store a seventh image, and unused
            /// slots stay null.
            /// </summary>
            private string FileImage1;
            private string FileImage2;
            private string FileImage3;
            private string FileImage4;
            private string FileImage5;
            private string FileImage6;
            private string CoinCondition;
            private string CoinVariation;
            private string CoinQty;
            /// <summary>
            /// The country identifier is text here, unlike the coin's int PriKey, so matching the
            /// two kinds of key needs a conversion on one side.
            /// </summary>
            private string cntryID;
            private string cntryName;
            private string cntryCode;
            private string cntryImageFile;
            /// <summary>
            /// The active flag is a string rather than a bool, so its encoding is whatever the
            /// writer chose, and readers must agree on it.
            /// </summary>
            private string cntryActive;
            /// <summary>
            /// The date added is text too, so no date parsing, validation or time zone handling
            /// happens in this class.
            /// </summary>
            private string dateAdded;

            /// <summary>
            /// The accessors below mirror the fields one to one in the same order, each a plain get
            /// and set.
            /// </summary>
            public int varPriKey
            {
                get { return PriKey; }
                set { PriKey = value; }
            }


            public string varCoinCountry
            {
                get { return CoinCountry; }
                set { CoinCountry = value; }
            }


            public string varCoinType
            {
                get { return CoinType; }
                set { CoinType = value; }
            }


            public int varCoinDate
            {
                get { return CoinDate; }
                set { CoinDate = value; }
            }


            public string varCoinMint
            {
                get { return CoinMint; }
                set { CoinMint = value; }
            }


            public string varCoinNotes
            {
                get { return CoinNotes; }
                set { CoinNotes = value; }
            }


            public string varCoinCost
            {
                get { return CoinCost; }
                set { CoinCost = value; }
            }


            public string varCoinSell {
                get { return CoinSell; }
                set { CoinSell = value; }
            }


            public string varCoinGrade {
                get { return CoinGrade; }
                set { CoinGrade = value; }
            }


            public string varCoinTitle {
                get { return CoinTitle; }
                set { CoinTitle = value; }
            }


            public string varFileImage1 {
                get { return FileImage1; }
                set { FileImage1 = value; }
            }


            public string varFileImage2 {
                get { return FileImage2; }
                set { FileImage2 = value; }
            }


            public string varFileImage3 {
                get { return FileImage3; }
                set { FileImage3 = value; }
            }


            public string varFileImage4 {
                get { return FileImage4; }
                set { FileImage4 = value; }
            }


            public string varFileImage5 {
                get { return FileImage5; }
                set { FileImage5 = value; }
            }


            public string varFileImage6 {
                get { return FileImage6; }
                set { FileImage6 = value; }
            }


            public string varCoinCondition {
                get { return CoinCondition; }
                set { CoinCondition = value; }
            }


            public string varCoinVariation {
                get { return CoinVariation; }
                set { CoinVariation = value; }
            }


            public string varCoinQty {
                get { return CoinQty; }
                set { CoinQty = value; }
            }


            public string varCntryID {
                get { return cntryID; }
                set { cntryID = value; }
            }


            public string varCntryName {
                get { return cntryName; }
                set { cntryName = value; }
            }


            public string varCntryCode {
                get { return cntryCode; }
                set { cntryCode = value; }
            }


            public string varCntryImageFile {
                get { return cntryImageFile; }
                set { cntryImageFile = value; }
            }


            public string varCntryActive {
                get { return cntryActive; }
                set { cntryActive = value; }
            }


            public string varDateAdded {
                get { return dateAdded; }
                set { dateAdded = value; }
            }

            /// <summary>
            /// The same kind of stored-string property as in DbCoinInfoVar. It is not computed from
            /// the other properties, so it changes only when a caller assigns it.
            /// </summary>
            public string ToString { get; set; }

        }
    
}
