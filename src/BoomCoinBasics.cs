/*
 * Builds a coin reference window: a tree of countries with flag icons, and under the United States
 * node a fixed list of coin series whose data fills a grid, a notes box, a rich-text facts panel
 * and a picture. The constructor builds the root nodes and selects the United States node, and
 * AfterSelect then adds that node's coin-series children. A mouse click on a child node calls
 * PopulateCoinInfo, which picks the matching MySqLiteRedbook list by exact name and fills every
 * display control. The click handler then shades alternate grid rows. Each series name is an
 * exact-match key in three places: the child node text, the click handler's tests and
 * PopulateCoinInfo's tests, so renaming a series means changing all three.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.IO;
using System.Data;
using System.Globalization;

namespace PeldeNor
{
    public partial class BoomCoinBasics : Form
    {
        /// <summary>
        /// Order matters. InitializeComponent must run first because PopulateTreeview writes into
        /// treeView1. PopulateTreeview must run before the selection, because the lookup by name
        /// only finds nodes that already exist.
        /// </summary>
        public BoomCoinBasics()
        {
            InitializeComponent();
            // Reads the country data twice: once for the flag images and once for the node names.
            // It then replaces whatever root nodes the tree held.
            PopulateTreeview();
            // The string indexer searches by node Name, which PopulateTreeview sets to the country
            // text, so the match must be exact. Setting SelectedNode raises AfterSelect, which is
            // what adds the coin series under this node. If no node has that name, the indexer
            // gives null and no series nodes are created.
            this.treeView1.SelectedNode = this.treeView1.Nodes["United States"];           // opens main node
        }
        /// <summary>
        /// Builds the root level of the tree. The node texts come from ReadCountryList and the flag
        /// images from ReadCountryAllInfo, and the country name is the only link between them: a
        /// node shows a flag only when an image was added under exactly the same string. The nodes
        /// are sorted by text, and United States is forced to the top.
        /// </summary>
        private void PopulateTreeview()
        {
            String subPath = ("RequiredByMe/AppImages/");
            // Resolved from the application folder, not the working directory. subPath ends with a
            // slash, so a file name can be appended directly.
            var imagesPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, subPath);

            // The ImageList is filled before any node exists and is attached to the tree only at
            // the end. Nodes refer to images by key string rather than by index, so this order
            // does not matter.
            ImageList imageList1 = new ImageList();
            // Every image added is stored at 20 by 11 pixels. A flag file of another size or shape
            // is scaled to fit that box, so its proportions change.
            imageList1.ImageSize = new Size(20, 11);

            // Each record supplies a display name, an image file name and an active marker. Only
            // the active marker decides whether a flag is loaded.
            foreach (DbVar get in MySqLite.ReadCountryAllInfo())
            {
                string varCountryNodeText = get.varCntryName;
                string varCountryImageFile = get.varCntryImageFile;
                string varCountryActive = get.varCntryActive;

                // The comparison is exact and case-sensitive, so "yes" or "Y" skips the flag. A
                // node with that country name then has no image under its key.
                if (varCountryActive == "Yes")
                {
                    // Plain concatenation onto the folder path. The stored file name is used as
                    // given, including any subfolder part it contains.
                    string flagPath = imagesPath + varCountryImageFile;
                   // Image.FromFile throws when the file is missing or is not a readable image.
                   // Because this runs inside the constructor, the exception stops the form from
                   // being created. The key added here is the same string that becomes the node's
                   // ImageKey below.
                   imageList1.Images.Add(varCountryNodeText, Image.FromFile(flagPath));
                }
            }

            // This second read supplies the node names. A name returned here but inactive or
            // absent in the first read becomes a node with no matching image key.
            var varListCoinCountry = MySqLite.ReadCountryList();

            string varNodeText = "";

            List<TreeNode> nodes = new List<TreeNode>();

            // One root node is made per row, in the order the list returns them. Two rows with the
            // same name give two nodes with the same Name, and the constructor's lookup by name
            // finds the first of them.
            for (int i = 0; i < varListCoinCountry.Count; i++)
            {
                varNodeText = varListCoinCountry[i].varCoinCountry.ToString();

                TreeNode node = new TreeNode(varNodeText);
                // Name is what the constructor's indexer searches. Text and Name are kept
                // identical so that the lookup by Name and the later comparisons on Text agree.
                node.Name = varNodeText;
                // Both image keys are set to the country name so the flag stays the same whether
                // or not the node is selected.
                node.ImageKey = varNodeText;
                node.SelectedImageKey = varNodeText;

                nodes.Add(node);
            };

            // The United States node is taken out before sorting and put back at index 0, so it is
            // always first. When no country is named exactly "United States", usNode is null and
            // nothing is put back.
            TreeNode usNode = nodes.FirstOrDefault(node => node.Text == "United States");
            // Remove takes out only the first node with that reference. If a second node also
            // reads "United States", it stays in the list and is sorted with the rest.
            nodes.Remove(usNode);

            // Orders by Text using the default culture-aware string comparison, and the sort is
            // stable, so equal names keep their input order. For example, Canada, Australia,
            // United States and Belgium become Australia, Belgium, Canada, and United States is
            // then inserted ahead of them.
            nodes = nodes.OrderBy(node => node.Text).ToList();

            if (usNode != null)
            {
                nodes.Insert(0, usNode);
            }

            // Clearing first means a repeated call replaces the root level instead of doubling it.
            // On the first call from the constructor the tree is already empty.
            treeView1.Nodes.Clear();
            // The tree shows nodes in insertion order because the Sorted property is not set, so
            // the order built above is exactly what the user sees.
            treeView1.Nodes.AddRange(nodes.ToArray());

           // Set TreeView Control ImageList Property
           this.treeView1.ImageList = imageList1; 
        }

        /// <summary>
        /// Runs every time any node becomes selected. Only a node whose text is exactly "United
        /// States" gets children. Other countries end up with none, and selecting a coin-series
        /// node only clears that node's own children, of which it has none.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // selected node
            TreeNode node = e.Node;

            // Because the children are wiped and rebuilt on each selection, selecting the United
            // States node again leaves one copy of every series rather than two. Any expansion
            // state of the old children is lost.
            node.Nodes.Clear(); //clear control so that no duplicate value fill

            // Text is already a string. The test below is exact and case-sensitive, matching the
            // text set in PopulateTreeview.
            var selectedParentNode = node.Text.ToString();

            // Half Cent coins under the United States node
            if (selectedParentNode == "United States")
            {
                // Each series node copies its parent's flag key into both image keys, so every
                // coin line shows the country flag. The text added here is also the lookup key
                // used by the click handler and by PopulateCoinInfo, so spelling must match
                // character for character.
                TreeNode node1 = node.Nodes.Add("Half Cent Liberty Cap Head Left");
                node1.ImageKey = node.ImageKey;
                node1.SelectedImageKey = node.ImageKey;

                TreeNode node2 = node.Nodes.Add("Half Cent Liberty Cap Head Right");
                node2.ImageKey = node.ImageKey;
                node2.SelectedImageKey = node.ImageKey;

                TreeNode node3 = node.Nodes.Add("Half Cent Draped Bust");
                node3.ImageKey = node.ImageKey;
                node3.SelectedImageKey = node.ImageKey;

                TreeNode node4 = node.Nodes.Add("Half Cent Classic Head");
                node4.ImageKey = node.ImageKey;
                node4.SelectedImageKey = node.ImageKey;

                TreeNode node5 = node.Nodes.Add("Half Cent Braided Hair");
                node5.ImageKey = node.ImageKey;
                node5.SelectedImageKey = node.ImageKey;

                // Large Cent coins
                TreeNode node6 = node.Nodes.Add("Large Cent Flowing Hair Chain Reverse");
                node6.ImageKey = node.ImageKey;
                node6.SelectedImageKey = node.ImageKey;

                TreeNode node7 = node.Nodes.Add("Large Cent Flowing Hair Wreath Reverse");
                node7.ImageKey = node.ImageKey;
                node7.SelectedImageKey = node.ImageKey;

                TreeNode node8 = node.Nodes.Add("Large Cent Liberty Cap");
                node8.ImageKey = node.ImageKey;
                node8.SelectedImageKey = node.ImageKey;

                TreeNode node9 = node.Nodes.Add("Large Cent Draped Bust");
                node9.ImageKey = node.ImageKey;
                node9.SelectedImageKey = node.ImageKey;

                TreeNode node10 = node.Nodes.Add("Large Cent Classic Head");
                node10.ImageKey = node.ImageKey;
                node10.SelectedImageKey = node.ImageKey;

                TreeNode node11 = node.Nodes.Add("Large Cent Liberty Head");
                node11.ImageKey = node.ImageKey;
                node11.SelectedImageKey = node.ImageKey;

                TreeNode node12 = node.Nodes.Add("Large Cent Braided Hair");
                node12.ImageKey = node.ImageKey;
                node12.SelectedImageKey = node.ImageKey;

                // Small Cent coins
                TreeNode node13 = node.Nodes.Add("Small Cent Flying Eagle");
                node13.ImageKey = node.ImageKey;
                node13.SelectedImageKey = node.ImageKey;

                TreeNode node14 = node.Nodes.Add("Small Cent Indian Head");
                node14.ImageKey = node.ImageKey;
                node14.SelectedImageKey = node.ImageKey;

                // The tree is not sorted, so series appear in the order they are added here:
                // grouped by denomination rather than alphabetically.
                TreeNode node15 = node.Nodes.Add("Small Cent Lincoln Wheat");
                node15.ImageKey = node.ImageKey;
                node15.SelectedImageKey = node.ImageKey;

                TreeNode node16 = node.Nodes.Add("Small Cent Lincoln Memorial");
                node16.ImageKey = node.ImageKey;
                node16.SelectedImageKey = node.ImageKey;

                TreeNode node17 = node.Nodes.Add("Small Cent Lincoln Bicentennial");
                node17.ImageKey = node.ImageKey;
                node17.SelectedImageKey = node.ImageKey;

                TreeNode node18 = node.Nodes.Add("Small Cent Lincoln Shield");
                node18.ImageKey = node.ImageKey;
                node18.SelectedImageKey = node.ImageKey;

                // Two Cent Piece coins
                TreeNode node19 = node.Nodes.Add("Two Cent Piece");
                node19.ImageKey = node.ImageKey;
                node19.SelectedImageKey = node.ImageKey;

                // Three Cent Piece coins
                TreeNode node20 = node.Nodes.Add("Three Cent Piece Silver");
                node20.ImageKey = node.ImageKey;
                node20.SelectedImageKey = node.ImageKey;

                TreeNode node21 = node.Nodes.Add("Three Cent Piece Nickel");
                node21.ImageKey = node.ImageKey;
                node21.SelectedImageKey = node.ImageKey;

                // Half Disme & Half Dime coins
                TreeNode node22 = node.Nodes.Add("Half Disme");
                node22.ImageKey = node.ImageKey;
                node22.SelectedImageKey = node.ImageKey;

                TreeNode node23 = node.Nodes.Add("Half Dime Flowing Hair");
                node23.ImageKey = node.ImageKey;
                node23.SelectedImageKey = node.ImageKey;

                TreeNode node24 = node.Nodes.Add("Half Dime Draped Bust");
                node24.ImageKey = node.ImageKey;
                node24.SelectedImageKey = node.ImageKey;

                TreeNode node25 = node.Nodes.Add("Half Dime Capped Bust");
                node25.ImageKey = node.ImageKey;
                node25.SelectedImageKey = node.ImageKey;

                TreeNode node26 = node.Nodes.Add("Half Dime Seated Liberty");
                node26.ImageKey = node.ImageKey;
                node26.SelectedImageKey = node.ImageKey;

                // Nickel coins
                TreeNode node27 = node.Nodes.Add("Nickel Shield");
                node27.ImageKey = node.ImageKey;
                node27.SelectedImageKey = node.ImageKey;

                TreeNode node28 = node.Nodes.Add("Nickel Victory");
                node28.ImageKey = node.ImageKey;
                node28.SelectedImageKey = node.ImageKey;

                TreeNode node29 = node.Nodes.Add("Nickel Indian Head");
                node29.ImageKey = node.ImageKey;
                node29.SelectedImageKey = node.ImageKey;

                TreeNode node30 = node.Nodes.Add("Nickel Jefferson");
                node30.ImageKey = node.ImageKey;
                node30.SelectedImageKey = node.ImageKey;


                // Dime coins
                TreeNode node32 = node.Nodes.Add("Dime Draped Bust");
                node32.ImageKey = node.ImageKey;
                node32.SelectedImageKey = node.ImageKey;

                TreeNode node33 = node.Nodes.Add("Dime Capped Bust");
                node33.ImageKey = node.ImageKey;
                node33.SelectedImageKey = node.ImageKey;

                TreeNode node34 = node.Nodes.Add("Dime Seated Liberty");
                node34.ImageKey = node.ImageKey;
                node34.SelectedImageKey = node.ImageKey;

                TreeNode node35 = node.Nodes.Add("Dime Barber");
                node35.ImageKey = node.ImageKey;
                node35.SelectedImageKey = node.ImageKey;

                TreeNode node36 = node.Nodes.Add("Dime Winged Liberty");
                node36.ImageKey = node.ImageKey;
                node36.SelectedImageKey = node.ImageKey;

                TreeNode node37 = node.Nodes.Add("Dime Roosevelt");
                node37.ImageKey = node.ImageKey;
                node37.SelectedImageKey = node.ImageKey;

                // Twenty Cent coins
                TreeNode node38 = node.Nodes.Add("Twenty Cent Piece");
                node38.ImageKey = node.ImageKey;
                node38.SelectedImageKey = node.ImageKey;

                // Quarter coins
                TreeNode node39 = node.Nodes.Add("Quarter Draped Bust");
                node39.ImageKey = node.ImageKey;
                node39.SelectedImageKey = node.ImageKey;

                // The variable numbers are not in sequence, but only the order of the Add calls
                // sets the display position, so moving a block moves the node.
                TreeNode node47 = node.Nodes.Add("Quarter Capped Bust");
                node47.ImageKey = node.ImageKey;
                node47.SelectedImageKey = node.ImageKey;

                TreeNode node49 = node.Nodes.Add("Quarter Seated Liberty");
                node49.ImageKey = node.ImageKey;
                node49.SelectedImageKey = node.ImageKey;

                TreeNode node56 = node.Nodes.Add("Quarter Barber");
                node56.ImageKey = node.ImageKey;
                node56.SelectedImageKey = node.ImageKey;

                TreeNode node58 = node.Nodes.Add("Quarter Standing Liberty");
                node58.ImageKey = node.ImageKey;
                node58.SelectedImageKey = node.ImageKey;

                TreeNode node63 = node.Nodes.Add("Quarter Washington");
                node63.ImageKey = node.ImageKey;
                node63.SelectedImageKey = node.ImageKey;

                TreeNode node73 = node.Nodes.Add("Quarter States");
                node73.ImageKey = node.ImageKey;
                node73.SelectedImageKey = node.ImageKey;

                TreeNode node75 = node.Nodes.Add("Quarter Territories");
                node75.ImageKey = node.ImageKey;
                node75.SelectedImageKey = node.ImageKey;

                TreeNode node80 = node.Nodes.Add("Quarter America The Beautiful");
                node80.ImageKey = node.ImageKey;
                node80.SelectedImageKey = node.ImageKey;

                TreeNode node86 = node.Nodes.Add("Quarter Washington Crossing Delaware");
                node86.ImageKey = node.ImageKey;
                node86.SelectedImageKey = node.ImageKey;

                TreeNode node96 = node.Nodes.Add("Quarter Prominent Women");
                node96.ImageKey = node.ImageKey;
                node96.SelectedImageKey = node.ImageKey;

                // Half Dollar coins
                TreeNode node40 = node.Nodes.Add("Half Dollar Flowing Hair");
                node40.ImageKey = node.ImageKey;
                node40.SelectedImageKey = node.ImageKey;

                TreeNode node48 = node.Nodes.Add("Half Dollar Draped Bust");
                node48.ImageKey = node.ImageKey;
                node48.SelectedImageKey = node.ImageKey;

                TreeNode node53 = node.Nodes.Add("Half Dollar Capped Bust");
                node53.ImageKey = node.ImageKey;
                node53.SelectedImageKey = node.ImageKey;

                TreeNode node50 = node.Nodes.Add("Half Dollar Seated Liberty");
                node50.ImageKey = node.ImageKey;
                node50.SelectedImageKey = node.ImageKey;

                TreeNode node55 = node.Nodes.Add("Half Dollar Barber");
                node55.ImageKey = node.ImageKey;
                node55.SelectedImageKey = node.ImageKey;

                TreeNode node59 = node.Nodes.Add("Half Dollar Walking Liberty");
                node59.ImageKey = node.ImageKey;
                node59.SelectedImageKey = node.ImageKey;

                TreeNode node68 = node.Nodes.Add("Half Dollar Franklin");
                node68.ImageKey = node.ImageKey;
                node68.SelectedImageKey = node.ImageKey;

                TreeNode node77 = node.Nodes.Add("Half Dollar Kennedy");
                node77.ImageKey = node.ImageKey;
                node77.SelectedImageKey = node.ImageKey;

                // Dollar coins
                TreeNode node41 = node.Nodes.Add("Dollar Flowing Hair");
                node41.ImageKey = node.ImageKey;
                node41.SelectedImageKey = node.ImageKey;

                TreeNode node42 = node.Nodes.Add("Dollar Draped Bust");
                node42.ImageKey = node.ImageKey;
                node42.SelectedImageKey = node.ImageKey;

                TreeNode node43 = node.Nodes.Add("Dollar Gobrecht");
                node43.ImageKey = node.ImageKey;
                node43.SelectedImageKey = node.ImageKey;

                TreeNode node44 = node.Nodes.Add("Dollar Seated Liberty");
                node44.ImageKey = node.ImageKey;
                node44.SelectedImageKey = node.ImageKey;

                TreeNode node51 = node.Nodes.Add("Dollar Trade Silver");
                node51.ImageKey = node.ImageKey;
                node51.SelectedImageKey = node.ImageKey;

                TreeNode node54 = node.Nodes.Add("Dollar Morgan Silver");
                node54.ImageKey = node.ImageKey;
                node54.SelectedImageKey = node.ImageKey;

                TreeNode node57 = node.Nodes.Add("Dollar Peace Silver");
                node57.ImageKey = node.ImageKey;
                node57.SelectedImageKey = node.ImageKey;

                TreeNode node60 = node.Nodes.Add("Dollar Eisenhower");
                node60.ImageKey = node.ImageKey;
                node60.SelectedImageKey = node.ImageKey;

                TreeNode node66 = node.Nodes.Add("Dollar Susan B Anthony");
                node66.ImageKey = node.ImageKey;
                node66.SelectedImageKey = node.ImageKey;

                TreeNode node67 = node.Nodes.Add("Dollar Sacagawea");
                node67.ImageKey = node.ImageKey;
                node67.SelectedImageKey = node.ImageKey;

                // Adding a new series takes three matching edits: a node added here, a test in
                // PopulateCoinInfo that picks its data list, and a test in the click handler that
                // forwards the same text.
                TreeNode node78 = node.Nodes.Add("Dollar Presidential");
                node78.ImageKey = node.ImageKey;
                node78.SelectedImageKey = node.ImageKey;

                TreeNode node99 = node.Nodes.Add("Dollar American Innovation");
                node99.ImageKey = node.ImageKey;
                node99.SelectedImageKey = node.ImageKey;

                // Gold coins
                TreeNode node100 = node.Nodes.Add("Gold Dollar Liberty Head");
                node100.ImageKey = node.ImageKey;
                node100.SelectedImageKey = node.ImageKey;

                TreeNode node101 = node.Nodes.Add("Gold Dollar Indian Princess");
                node101.ImageKey = node.ImageKey;
                node101.SelectedImageKey = node.ImageKey;

                TreeNode node102 = node.Nodes.Add("Gold Quarter Eagle Capped Bust Right");
                node102.ImageKey = node.ImageKey;
                node102.SelectedImageKey = node.ImageKey;

                TreeNode node103 = node.Nodes.Add("Gold Quarter Eagle Capped Head Left");
                node103.ImageKey = node.ImageKey;
                node103.SelectedImageKey = node.ImageKey;

                TreeNode node104 = node.Nodes.Add("Gold Quarter Eagle Classic Head");
                node104.ImageKey = node.ImageKey;
                node104.SelectedImageKey = node.ImageKey;

                TreeNode node105 = node.Nodes.Add("Gold Quarter Eagle Liberty Head");
                node105.ImageKey = node.ImageKey;
                node105.SelectedImageKey = node.ImageKey;

                TreeNode node106 = node.Nodes.Add("Gold Quarter Eagle Indian Head");
                node106.ImageKey = node.ImageKey;
                node106.SelectedImageKey = node.ImageKey;

                TreeNode node107 = node.Nodes.Add("Gold Three Dollar");
                node107.ImageKey = node.ImageKey;
                node107.SelectedImageKey = node.ImageKey;

                TreeNode node108 = node.Nodes.Add("Gold Four Dollar");
                node108.ImageKey = node.ImageKey;
                node108.SelectedImageKey = node.ImageKey;


                // Everything in this block runs only for the United States node. Clicking a series
                // node afterwards does not come back here, because the click handler reads only
                // the clicked node's own text.
                TreeNode node109 = node.Nodes.Add("Gold Half Eagle Turban Head");
                node109.ImageKey = node.ImageKey;
                node109.SelectedImageKey = node.ImageKey;

                TreeNode node110 = node.Nodes.Add("Gold Half Eagle Capped Bust");
                node110.ImageKey = node.ImageKey;
                node110.SelectedImageKey = node.ImageKey;

                TreeNode node111 = node.Nodes.Add("Gold Half Eagle Classic Head");
                node111.ImageKey = node.ImageKey;
                node111.SelectedImageKey = node.ImageKey;

                TreeNode node112 = node.Nodes.Add("Gold Half Eagle Liberty Head No Motto");
                node112.ImageKey = node.ImageKey;
                node112.SelectedImageKey = node.ImageKey;

                TreeNode node113 = node.Nodes.Add("Gold Half Eagle Liberty Head With Motto");
                node113.ImageKey = node.ImageKey;
                node113.SelectedImageKey = node.ImageKey;

                TreeNode node114 = node.Nodes.Add("Gold Half Eagle Indian Head");
                node114.ImageKey = node.ImageKey;
                node114.SelectedImageKey = node.ImageKey;

                TreeNode node115 = node.Nodes.Add("Gold Eagle Turban Head");
                node115.ImageKey = node.ImageKey;
                node115.SelectedImageKey = node.ImageKey;

                TreeNode node116 = node.Nodes.Add("Gold Eagle Liberty Head No Motto");
                node116.ImageKey = node.ImageKey;
                node116.SelectedImageKey = node.ImageKey;

                TreeNode node117 = node.Nodes.Add("Gold Eagle Liberty Head With Motto");
                node117.ImageKey = node.ImageKey;
                node117.SelectedImageKey = node.ImageKey;

                TreeNode node118 = node.Nodes.Add("Gold Eagle Indian Head");
                node118.ImageKey = node.ImageKey;
                node118.SelectedImageKey = node.ImageKey;

                TreeNode node119 = node.Nodes.Add("Gold Double Eagle Liberty Head");
                node119.ImageKey = node.ImageKey;
                node119.SelectedImageKey = node.ImageKey;

                TreeNode node120 = node.Nodes.Add("Gold Double Eagle Saint Gaudens");
                node120.ImageKey = node.ImageKey;
                node120.SelectedImageKey = node.ImageKey;
            }               // end of US node Key
        }               // end of treeview

        /// <summary>
        /// Loads one coin series into every display control. It clears the grid, picks a data list
        /// by exact series name, and adds one grid row per record, printing each distinct note
        /// once. It then builds the facts panel from the last record's values and shows the last
        /// record's picture. An unrecognised name leaves the list empty: the grid and notes come
        /// out blank, the facts panel shows its labels with no values, and the picture box is
        /// cleared.
        /// </summary>
        private void PopulateCoinInfo(string coinType)
        {
            // Clearing first stops rows from the previous series from staying in the grid. The new
            // rows start with the default background, and the click handler shades them
            // afterwards.
            lvCoinList.Items.Clear();

            // Starting from an empty list rather than null means an unmatched name flows through
            // the rest of the method without special cases: the loop runs zero times and the
            // picture is set to null.
            List<DbCoinInfoVar> coinInfoList = new List<DbCoinInfoVar>();

            // Half Cent coins
            if (coinType == "Half Cent Liberty Cap Head Left") coinInfoList = MySqLiteRedbook.HalfCentLibertyCapHeadLeftList();
            // Every test runs even after a match, but because all series names are distinct, at
            // most one assignment happens and the last assignment made wins.
            if (coinType == "Half Cent Liberty Cap Head Right") coinInfoList = MySqLiteRedbook.HalfCentLibertyCapHeadRightList();
            if (coinType == "Half Cent Draped Bust") coinInfoList = MySqLiteRedbook.HalfCentDrapedBustList();
            if (coinType == "Half Cent Classic Head") coinInfoList = MySqLiteRedbook.HalfCentClassicHeadList();
            if (coinType == "Half Cent Braided Hair") coinInfoList = MySqLiteRedbook.HalfCentBraidedHairList();

            // Large Cent coins
            if (coinType == "Large Cent Flowing Hair Chain Reverse") coinInfoList = MySqLiteRedbook.LargeCentFlowingHairChainReverseList();
            if (coinType == "Large Cent Flowing Hair Wreath Reverse") coinInfoList = MySqLiteRedbook.LargeCentFlowingHairWreathReverseList();
            if (coinType == "Large Cent Liberty Cap") coinInfoList = MySqLiteRedbook.LargeCentLibertyCapList();
            if (coinType == "Large Cent Draped Bust") coinInfoList = MySqLiteRedbook.LargeCentDrapedBustList();
            if (coinType == "Large Cent Classic Head") coinInfoList = MySqLiteRedbook.LargeCentClassicHeadList();
            if (coinType == "Large Cent Liberty Head") coinInfoList = MySqLiteRedbook.LargeCentLibertyHeadList();
            if (coinType == "Large Cent Braided Hair") coinInfoList = MySqLiteRedbook.LargeCentBraidedHairList();

            // Small Cent coins
            if (coinType == "Small Cent Flying Eagle") coinInfoList = MySqLiteRedbook.SmallCentFlyingEagleList();
            if (coinType == "Small Cent Indian Head") coinInfoList = MySqLiteRedbook.SmallCentIndianHeadList();
            if (coinType == "Small Cent Lincoln Wheat") coinInfoList = MySqLiteRedbook.SmallCentLincolnWheatList();
            if (coinType == "Small Cent Lincoln Memorial") coinInfoList = MySqLiteRedbook.SmallCentLincolnMemorialList();
            if (coinType == "Small Cent Lincoln Bicentennial") coinInfoList = MySqLiteRedbook.SmallCentLincolnBicentennialList();
            if (coinType == "Small Cent Lincoln Shield") coinInfoList = MySqLiteRedbook.SmallCentLincolnShieldList();

            // Two Cent Piece coins
            if (coinType == "Two Cent Piece") coinInfoList = MySqLiteRedbook.TwoCentPieceList();

            // Three Cent Piece coins
            if (coinType == "Three Cent Piece Silver") coinInfoList = MySqLiteRedbook.ThreeCentPieceSilverList();
            if (coinType == "Three Cent Piece Nickel") coinInfoList = MySqLiteRedbook.ThreeCentPieceNickelList();

            // Half Disme & Half Dime coins
            if (coinType == "Half Disme") coinInfoList = MySqLiteRedbook.HalfDismeList();
            if (coinType == "Half Dime Flowing Hair") coinInfoList = MySqLiteRedbook.HalfDimeFlowingHairList();
            if (coinType == "Half Dime Draped Bust") coinInfoList = MySqLiteRedbook.HalfDimeDrapedBustList();
            if (coinType == "Half Dime Capped Bust") coinInfoList = MySqLiteRedbook.HalfDimeCappedBustList();
            if (coinType == "Half Dime Seated Liberty") coinInfoList = MySqLiteRedbook.HalfDimeSeatedLibertyList();

            // Nickel coins
            if (coinType == "Nickel Shield") coinInfoList = MySqLiteRedbook.NickleShieldList();
            if (coinType == "Nickel Victory") coinInfoList = MySqLiteRedbook.NickleVictoryList();
            if (coinType == "Nickel Indian Head") coinInfoList = MySqLiteRedbook.NickleIndianHeadList();
            if (coinType == "Nickel Jefferson") coinInfoList = MySqLiteRedbook.NickleJeffersonList();

            // Dime coins
            if (coinType == "Dime Draped Bust") coinInfoList = MySqLiteRedbook.DimeDrapedBustList();
            if (coinType == "Dime Capped Bust") coinInfoList = MySqLiteRedbook.DimeCappedBustList();
            if (coinType == "Dime Seated Liberty") coinInfoList = MySqLiteRedbook.DimeSeatedLibertyList();
            if (coinType == "Dime Barber") coinInfoList = MySqLiteRedbook.DimeBarberList();
            if (coinType == "Dime Winged Liberty") coinInfoList = MySqLiteRedbook.DimeWingedLibertyList();
            if (coinType == "Dime Roosevelt") coinInfoList = MySqLiteRedbook.DimeRooseveltList();

            // Twenty Cent coins
            if (coinType == "Twenty Cent Piece") coinInfoList = MySqLiteRedbook.TwentyCentPieceList();

            // Quarter coins
            if (coinType == "Quarter Draped Bust") coinInfoList = MySqLiteRedbook.QuarterDrapedBustList();
            if (coinType == "Quarter Capped Bust") coinInfoList = MySqLiteRedbook.QuarterCappedBustList();
            if (coinType == "Quarter Seated Liberty") coinInfoList = MySqLiteRedbook.QuarterSeatedLibertyList();
            if (coinType == "Quarter Barber") coinInfoList = MySqLiteRedbook.QuarterBarberList();
            if (coinType == "Quarter Standing Liberty") coinInfoList = MySqLiteRedbook.QuarterStandingLibertyList();
            if (coinType == "Quarter Washington") coinInfoList = MySqLiteRedbook.QuarterWashingtonList();
            if (coinType == "Quarter States") coinInfoList = MySqLiteRedbook.QuarterStatesList();
            if (coinType == "Quarter Territories") coinInfoList = MySqLiteRedbook.QuarterTerritoriesList();
            if (coinType == "Quarter America The Beautiful") coinInfoList = MySqLiteRedbook.QuarterAmericaTheBeautifulList();
            if (coinType == "Quarter Washington Crossing Delaware") coinInfoList = MySqLiteRedbook.QuarterWashingtonCrossingDelawareList();
            if (coinType == "Quarter Prominent Women") coinInfoList = MySqLiteRedbook.QuarterProminentWomenList();

            // Half Dollar coins
            if (coinType == "Half Dollar Flowing Hair") coinInfoList = MySqLiteRedbook.HalfDollarFlowingHairList();
            if (coinType == "Half Dollar Draped Bust") coinInfoList = MySqLiteRedbook.HalfDollarDrapedBustList();
            if (coinType == "Half Dollar Capped Bust") coinInfoList = MySqLiteRedbook.HalfDollarCappedBustList();
            if (coinType == "Half Dollar Seated Liberty") coinInfoList = MySqLiteRedbook.HalfDollarSeatedLibertyList();
            if (coinType == "Half Dollar Barber") coinInfoList = MySqLiteRedbook.HalfDollarBarberList();
            if (coinType == "Half Dollar Walking Liberty") coinInfoList = MySqLiteRedbook.HalfDollarWalkingLibertyList();
            if (coinType == "Half Dollar Franklin") coinInfoList = MySqLiteRedbook.HalfDollarFranklinList();
            if (coinType == "Half Dollar Kennedy") coinInfoList = MySqLiteRedbook.HalfDollarKennedyList();

            // Dollar coins
            if (coinType == "Dollar Flowing Hair") coinInfoList = MySqLiteRedbook.DollarFlowingHairList();
            if (coinType == "Dollar Draped Bust") coinInfoList = MySqLiteRedbook.DollarDrapedBustList();
            if (coinType == "Dollar Gobrecht") coinInfoList = MySqLiteRedbook.DollarGobrechtList();
            if (coinType == "Dollar Seated Liberty") coinInfoList = MySqLiteRedbook.DollarSeatedLibertyList();
            if (coinType == "Dollar Trade Silver") coinInfoList = MySqLiteRedbook.DollarTradeSilverList();
            if (coinType == "Dollar Morgan Silver") coinInfoList = MySqLiteRedbook.DollarMorganSilverList();
            if (coinType == "Dollar Peace Silver") coinInfoList = MySqLiteRedbook.DollarPeaceSilverList();
            if (coinType == "Dollar Eisenhower") coinInfoList = MySqLiteRedbook.DollarEisenhowerList();
            if (coinType == "Dollar Susan B Anthony") coinInfoList = MySqLiteRedbook.DollarSusanBAnthonyList();
            if (coinType == "Dollar Sacagawea") coinInfoList = MySqLiteRedbook.DollarSacagaweaList();
            if (coinType == "Dollar Presidential") coinInfoList = MySqLiteRedbook.DollarPresidentialList();
            if (coinType == "Dollar American Innovation") coinInfoList = MySqLiteRedbook.DollarAmericanInnovationList();

            if (coinType == "Gold Dollar Liberty Head") coinInfoList = MySqLiteRedbook.GoldDollarLibertyHead();
            if (coinType == "Gold Dollar Indian Princess") coinInfoList = MySqLiteRedbook.GoldDollarIndianPrincess();

            if (coinType == "Gold Quarter Eagle Capped Bust Right") coinInfoList = MySqLiteRedbook.GoldQuarterEagleCappedBustRight();
            if (coinType == "Gold Quarter Eagle Capped Head Left") coinInfoList = MySqLiteRedbook.GoldQuarterEagleCappedHeadLeft();
            if (coinType == "Gold Quarter Eagle Classic Head") coinInfoList = MySqLiteRedbook.GoldQuarterEagleClassicHead();
            if (coinType == "Gold Quarter Eagle Liberty Head") coinInfoList = MySqLiteRedbook.GoldQuarterEagleLibertyHead();
            if (coinType == "Gold Quarter Eagle Indian Head") coinInfoList = MySqLiteRedbook.GoldQuarterEagleIndianHead();

            if (coinType == "Gold Three Dollar") coinInfoList = MySqLiteRedbook.GoldThreeDollar();
            if (coinType == "Gold Four Dollar") coinInfoList = MySqLiteRedbook.GoldFourDollar();

            if (coinType == "Gold Half Eagle Turban Head") coinInfoList = MySqLiteRedbook.GoldHalfEagleTurbanHead();
            if (coinType == "Gold Half Eagle Capped Bust") coinInfoList = MySqLiteRedbook.GoldHalfEagleCappedBust();
            if (coinType == "Gold Half Eagle Classic Head") coinInfoList = MySqLiteRedbook.GoldHalfEagleClassicHead();
            if (coinType == "Gold Half Eagle Liberty Head No Motto") coinInfoList = MySqLiteRedbook.GoldHalfEagleLibertyHeadNoMotto();
            if (coinType == "Gold Half Eagle Liberty Head With Motto") coinInfoList = MySqLiteRedbook.GoldHalfEagleLibertyHeadWithMotto();
            if (coinType == "Gold Half Eagle Indian Head") coinInfoList = MySqLiteRedbook.GoldHalfEagleIndianHead();

            if (coinType == "Gold Eagle Turban Head") coinInfoList = MySqLiteRedbook.GoldEagleTurbanHead();
            if (coinType == "Gold Eagle Liberty Head No Motto") coinInfoList = MySqLiteRedbook.GoldEagleLibertyHeadNoMotto();
            if (coinType == "Gold Eagle Liberty Head With Motto") coinInfoList = MySqLiteRedbook.GoldEagleLibertyHeadWithMotto();
            if (coinType == "Gold Eagle Indian Head") coinInfoList = MySqLiteRedbook.GoldEagleIndianHead();

            if (coinType == "Gold Double Eagle Liberty Head") coinInfoList = MySqLiteRedbook.GoldDoubleEagleLibertyHead();
            if (coinType == "Gold Double Eagle Saint Gaudens") coinInfoList = MySqLiteRedbook.GoldDoubleEagleSaintGaudens();

            //--------------- content for data below ---------------
            string varRCoinImage = "";
            // Cleared before the loop because notes are appended row by row. Without this, notes
            // from the previously loaded series would pile up in the box.
            tbCoinNotes.Text = "";
            rtBasicInfo.Text = "";

            string coinContentWeightDiameterContentDesigner = "";

            // These are declared outside the loop on purpose. Each row overwrites them, so after
            // the loop they hold the last record's values, and those are the values the facts
            // panel and picture use.
            string varRWeight = "";
            string varRDiameter = "";
            string varRContent = "";
            string varRDesigner = "";
            string varRMintLocation = "";

            string varRcoinVariation = "";

            string varRCoinGradeG = "";
            string varRCoinGradeVG = "";
            string varRCoinGradeF = "";
            string varRCoinGradeVF = "";
            string varRCoinGradeEF = "";
            string varRCoinGradeAU = "";
            string varRCoinGradeMS = "";
            string varRCoinGradePF = "";

            string coinNotes = "";

            // Coin pictures come from a different folder than the flags. The path ends with a
            // slash, so a file name is appended directly.
            String subPath = ("RequiredByMe/BoomerImages/"); // set path for images
            var imagesPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, subPath);

            // A fresh set is made on each load, so repeated notes are suppressed only within one
            // series, not across series.
            HashSet<string> printDone = new HashSet<string>();

            // Rows are added in the order the data list returns them, and that order also decides
            // which record counts as the last one.
            for (Int32 i = 0; i < coinInfoList.Count; i++)
            {
                DbCoinInfoVar myCoins = coinInfoList[i];

                // The first four values are only for the grid row. ToString turns each field into
                // display text whatever its stored type.
                string varRYear = myCoins.varRYear.ToString();
                string varRMint = myCoins.varRMint.ToString();
                string varRStrikes = myCoins.varRStrikes.ToString();
                string varRProofs = myCoins.varRProofs.ToString();

                // Overwritten on every row. Only the value from the final record reaches the
                // picture loading after the loop.
                varRCoinImage = myCoins.varRCoinImage.ToString();

                // Like the picture name, these physical facts survive only from the last row. For
                // example, if the first rows give one weight and the last row another, the panel
                // shows the last row's weight.
                varRMintLocation = myCoins.varRMintLocation.ToString();
                varRWeight = myCoins.varRWeight.ToString();
                varRDiameter = myCoins.varRDiameter.ToString();
                varRContent = myCoins.varRContent.ToString();
                varRDesigner = myCoins.varRDesigner.ToString();
                varRcoinVariation = myCoins.varRCoinVariation.ToString();

                varRCoinGradeG = myCoins.varRCoinGradeG.ToString();
                varRCoinGradeVG = myCoins.varRCoinGradeVG.ToString();
                varRCoinGradeF = myCoins.varRCoinGradeF.ToString();
                varRCoinGradeVF = myCoins.varRCoinGradeVF.ToString();
                varRCoinGradeEF = myCoins.varRCoinGradeEF.ToString();
                varRCoinGradeAU = myCoins.varRCoinGradeAU.ToString();
                varRCoinGradeMS = myCoins.varRCoinGradeMS.ToString();
                varRCoinGradePF = myCoins.varRCoinGradePF.ToString();

                coinNotes = myCoins.varRCoinNotes.ToString();

                // The HashSet uses ordinal, case-sensitive comparison, so notes "A", "A", "B"
                // print as "A" and "B" on separate lines, while "a" and "A" would both print. An
                // empty note prints once as a blank line, and later empty notes are skipped.
                if(!printDone.Contains(coinNotes))
                {
                    printDone.Add(coinNotes);
                    tbCoinNotes.AppendText(coinNotes + "\r\n"); // print the note
                }
                else
                {
                    coinNotes = string.Empty;
                }

                // Nullable, so an empty grade stays null. A null nullable decimal formats as an
                // empty string, so the grid cell is blank rather than showing 0.
                decimal? varRCoinGradeGValueNullable = null;
                if (!string.IsNullOrEmpty(varRCoinGradeG))
                {
                    // Only values without a dot are padded. For example, "$45" becomes "$45.00"
                    // and parses to 45.00, while "12.5" is left alone and parses to 12.5. Because
                    // a decimal keeps the digits it was given, the cell shows "12.5", not "12.50".
                    if (!varRCoinGradeG.Contains('.'))
                    {
                        varRCoinGradeG += ".00";
                    }

                    // NumberStyles.Currency accepts the en-US currency symbol, group separators
                    // and parenthesised negatives, whatever the current culture. "$1,250"
                    // becomes "$1,250.00" and then 1250.00. Text that is not a number throws
                    // FormatException and stops the load at this row.
                    varRCoinGradeGValueNullable = decimal.Parse(varRCoinGradeG, NumberStyles.Currency, CultureInfo.GetCultureInfo("en-US"));
                }

                decimal? varRCoinGradeVGValueNullable = null;
                // The same pattern repeats for each of the eight grades, and each grade is handled
                // independently, so one row can have some cells filled and others blank.
                if (!string.IsNullOrEmpty(varRCoinGradeVG))
                {
                    if (!varRCoinGradeVG.Contains('.'))
                    {
                        varRCoinGradeVG += ".00";
                    }

                    // The padding changes only the number of stored decimal places, not the value.
                    // 45 and 45.00 compare equal, but they print differently in the grid.
                    varRCoinGradeVGValueNullable = decimal.Parse(varRCoinGradeVG, NumberStyles.Currency, CultureInfo.GetCultureInfo("en-US"));
                }

                decimal? varRCoinGradeFValueNullable = null;
                if (!string.IsNullOrEmpty(varRCoinGradeF))
                {
                    if (!varRCoinGradeF.Contains('.'))
                    {
                        varRCoinGradeF += ".00";
                    }

                    // Parsing is fixed to en-US, but the display below uses the current culture's
                    // ToString. So on a machine that uses a comma as the decimal separator, 45.00
                    // is shown as "45,00".
                    varRCoinGradeFValueNullable = decimal.Parse(varRCoinGradeF, NumberStyles.Currency, CultureInfo.GetCultureInfo("en-US"));
                }

                decimal? varRCoinGradeVFValueNullable = null;
                if (!string.IsNullOrEmpty(varRCoinGradeVF))
                {
                    if (!varRCoinGradeVF.Contains('.'))
                    {
                        varRCoinGradeVF += ".00";
                    }

                    // A comma is read as a group separator. "1,250" becomes "1,250.00" and then
                    // 1250.00, and it is shown as "1250.00", because ToString adds no group
                    // separators and no currency symbol.
                    varRCoinGradeVFValueNullable = decimal.Parse(varRCoinGradeVF, NumberStyles.Currency, CultureInfo.GetCultureInfo("en-US"));
                }

                decimal? varRCoinGradeEFValueNullable = null;
                if (!string.IsNullOrEmpty(varRCoinGradeEF))
                {
                    if (!varRCoinGradeEF.Contains('.'))
                    {
                        varRCoinGradeEF += ".00";
                    }

                    varRCoinGradeEFValueNullable = decimal.Parse(varRCoinGradeEF, NumberStyles.Currency, CultureInfo.GetCultureInfo("en-US"));
                }

                decimal? varRCoinGradeAUValueNullable = null;
                if (!string.IsNullOrEmpty(varRCoinGradeAU))
                {
                    if (!varRCoinGradeAU.Contains('.'))
                    {
                        varRCoinGradeAU += ".00";
                    }

                    // Under en-US a dot is always the decimal point, so "1.250" is kept as is and
                    // parses to 1.250, not to one thousand two hundred fifty.
                    varRCoinGradeAUValueNullable = decimal.Parse(varRCoinGradeAU, NumberStyles.Currency, CultureInfo.GetCultureInfo("en-US"));
                }

                decimal? varRCoinGradeMSValueNullable = null;
                if (!string.IsNullOrEmpty(varRCoinGradeMS))
                {
                    if (!varRCoinGradeMS.Contains('.'))
                    {
                        varRCoinGradeMS += ".00";
                    }

                    varRCoinGradeMSValueNullable = decimal.Parse(varRCoinGradeMS, NumberStyles.Currency, CultureInfo.GetCultureInfo("en-US"));
                }

                decimal? varRCoinGradePFValueNullable = null;
                if (!string.IsNullOrEmpty(varRCoinGradePF))
                {
                    if (!varRCoinGradePF.Contains('.'))
                    {
                        varRCoinGradePF += ".00";
                    }

                    // This is the last of the grade conversions. Like the others, it throws
                    // FormatException on non-numeric text, and that stops the load partway,
                    // leaving only the rows added so far in the grid.
                    varRCoinGradePFValueNullable = decimal.Parse(varRCoinGradePF, NumberStyles.Currency, CultureInfo.GetCultureInfo("en-US"));
                }

                // The thirteen strings line up one-to-one with the thirteen grid columns, from
                // Year through Grade PF. The first string becomes the item text and the rest
                // become subitems, so reordering either this list or the columns shifts the data
                // into the wrong headers.
                ListViewItem item = new ListViewItem(new[]
                {
                    varRYear,
                    varRMint,
                    varRStrikes,
                    varRProofs,
                    varRcoinVariation,
                    varRCoinGradeGValueNullable.ToString(),
                    varRCoinGradeVGValueNullable.ToString(),
                    varRCoinGradeFValueNullable.ToString(),
                    varRCoinGradeVFValueNullable.ToString(),
                    varRCoinGradeEFValueNullable.ToString(),
                    varRCoinGradeAUValueNullable.ToString(),
                    varRCoinGradeMSValueNullable.ToString(),
                    varRCoinGradePFValueNullable.ToString(),
                    
                });

                // Each record becomes exactly one grid row. Duplicate records are not merged,
                // unlike the notes.
                lvCoinList.Items.Add(item);
            }

            // The Rtf setter requires text that opens with the rtf1 header and its font table.
            // Text that is not valid RTF makes the setter throw ArgumentException.
            coinContentWeightDiameterContentDesigner = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}{\\f1\\fnil Microsoft Sans Serif;}}";
            // \pard resets paragraph formatting, \f0 selects the first font in the table, and
            // \fs17 sets the size in half-points, which is 8.5 points.
            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs17";

            // \b turns bold on for the label and \b0 turns it off before the value. The single
            // space after each control word only ends that word and is not printed.
            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\b Mint Location: ";
            // Values are inserted as they are. A backslash or curly brace inside a stored value is
            // therefore read as RTF syntax rather than shown as text. With no rows, the value is
            // empty and only the label appears.
            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\b0 " + varRMintLocation;
            // Each \par ends one line, giving five label-and-value lines in the panel.
            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\par";

            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\b Content: ";
            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\b0 " + varRContent;
            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\par";

            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\b Weight: ";
            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\b0 " + varRWeight;
            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\par";

            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\b Diameter: ";
            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\b0 " + varRDiameter;
            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\par";

            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\b Designer: ";
            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\b0 " + varRDesigner;
            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "\\par";

            // Closes the group opened by the header's first brace, so that the whole string forms
            // one RTF document.
            coinContentWeightDiameterContentDesigner = coinContentWeightDiameterContentDesigner + "}";

            // Assigning Rtf replaces everything already in the box, so the panel never mixes facts
            // from two series.
            rtBasicInfo.Rtf = coinContentWeightDiameterContentDesigner;

            // Loads the picture named by the last row; a series with no rows shows none. The file
            // must exist under BoomerImages, or the Bitmap constructor throws.
            Bitmap CoinImage = coinInfoList.Count > 0 ? new Bitmap(imagesPath + varRCoinImage) : null;

            // The picture box uses StretchImage, so the picture fills the 291 x 158 box without
            // keeping its proportions. The previous picture is released as the new one is shown.
            pbImage1.Image?.Dispose();
            // A null image simply clears the box. A Bitmap made from a file keeps that file open
            // until the bitmap is disposed, which the next load does.
            pbImage1.Image = CoinImage;
        }     // end of populate coin

        /// <summary>
        /// Loads a series only when a node is clicked with the mouse. Moving the selection with the
        /// keyboard raises AfterSelect but not this event, so it changes nothing in the grid.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode clickedNode = e.Node;                  // Get the node that was clicked

            // Country nodes are roots with no parent, so clicking one does nothing here. Only
            // coin-series children pass this test.
            if (clickedNode.Parent != null)                 // check for parent node
            {
                // The clicked node's own text is used, which can differ from the currently
                // selected node if the click lands on a node that is not yet selected.
                string selectedCoinType = clickedNode.Text.ToString();

                // will populate listview & data below listview for selected treeview
                if (selectedCoinType == "Half Cent Liberty Cap Head Left") PopulateCoinInfo("Half Cent Liberty Cap Head Left");
                if (selectedCoinType == "Half Cent Liberty Cap Head Right") PopulateCoinInfo("Half Cent Liberty Cap Head Right");
                if (selectedCoinType == "Half Cent Draped Bust") PopulateCoinInfo("Half Cent Draped Bust");
                if (selectedCoinType == "Half Cent Classic Head") PopulateCoinInfo("Half Cent Classic Head");
                if (selectedCoinType == "Half Cent Braided Hair") PopulateCoinInfo("Half Cent Braided Hair");

                if (selectedCoinType == "Large Cent Flowing Hair Chain Reverse") PopulateCoinInfo("Large Cent Flowing Hair Chain Reverse");
                if (selectedCoinType == "Large Cent Flowing Hair Wreath Reverse") PopulateCoinInfo("Large Cent Flowing Hair Wreath Reverse");
                if (selectedCoinType == "Large Cent Liberty Cap") PopulateCoinInfo("Large Cent Liberty Cap");
                if (selectedCoinType == "Large Cent Draped Bust") PopulateCoinInfo("Large Cent Draped Bust");
                if (selectedCoinType == "Large Cent Classic Head") PopulateCoinInfo("Large Cent Classic Head");
                if (selectedCoinType == "Large Cent Liberty Head") PopulateCoinInfo("Large Cent Liberty Head");
                if (selectedCoinType == "Large Cent Braided Hair") PopulateCoinInfo("Large Cent Braided Hair");

                if (selectedCoinType == "Small Cent Flying Eagle") PopulateCoinInfo("Small Cent Flying Eagle");
                if (selectedCoinType == "Small Cent Indian Head") PopulateCoinInfo("Small Cent Indian Head");
                if (selectedCoinType == "Small Cent Lincoln Wheat") PopulateCoinInfo("Small Cent Lincoln Wheat");
                if (selectedCoinType == "Small Cent Lincoln Memorial") PopulateCoinInfo("Small Cent Lincoln Memorial");
                if (selectedCoinType == "Small Cent Lincoln Bicentennial") PopulateCoinInfo("Small Cent Lincoln Bicentennial");
                if (selectedCoinType == "Small Cent Lincoln Shield") PopulateCoinInfo("Small Cent Lincoln Shield");

                if (selectedCoinType == "Two Cent Piece") PopulateCoinInfo("Two Cent Piece");

                if (selectedCoinType == "Three Cent Piece Silver") PopulateCoinInfo("Three Cent Piece Silver");
                if (selectedCoinType == "Three Cent Piece Nickel") PopulateCoinInfo("Three Cent Piece Nickel");

                if (selectedCoinType == "Half Disme") PopulateCoinInfo("Half Disme");
                if (selectedCoinType == "Half Dime Flowing Hair") PopulateCoinInfo("Half Dime Flowing Hair");
                if (selectedCoinType == "Half Dime Draped Bust") PopulateCoinInfo("Half Dime Draped Bust");
                if (selectedCoinType == "Half Dime Capped Bust") PopulateCoinInfo("Half Dime Capped Bust");
                if (selectedCoinType == "Half Dime Seated Liberty") PopulateCoinInfo("Half Dime Seated Liberty");

                if (selectedCoinType == "Nickel Shield") PopulateCoinInfo("Nickel Shield");
                if (selectedCoinType == "Nickel Victory") PopulateCoinInfo("Nickel Victory");
                if (selectedCoinType == "Nickel Indian Head") PopulateCoinInfo("Nickel Indian Head");
                if (selectedCoinType == "Nickel Jefferson") PopulateCoinInfo("Nickel Jefferson");

                if (selectedCoinType == "Dime Draped Bust") PopulateCoinInfo("Dime Draped Bust");
                if (selectedCoinType == "Dime Capped Bust") PopulateCoinInfo("Dime Capped Bust");
                if (selectedCoinType == "Dime Seated Liberty") PopulateCoinInfo("Dime Seated Liberty");
                if (selectedCoinType == "Dime Barber") PopulateCoinInfo("Dime Barber");
                if (selectedCoinType == "Dime Winged Liberty") PopulateCoinInfo("Dime Winged Liberty");
                if (selectedCoinType == "Dime Roosevelt") PopulateCoinInfo("Dime Roosevelt");

                if (selectedCoinType == "Twenty Cent Piece") PopulateCoinInfo("Twenty Cent Piece");

                if (selectedCoinType == "Quarter Draped Bust") PopulateCoinInfo("Quarter Draped Bust");
                if (selectedCoinType == "Quarter Capped Bust") PopulateCoinInfo("Quarter Capped Bust");
                if (selectedCoinType == "Quarter Seated Liberty") PopulateCoinInfo("Quarter Seated Liberty");
                if (selectedCoinType == "Quarter Barber") PopulateCoinInfo("Quarter Barber");
                if (selectedCoinType == "Quarter Standing Liberty") PopulateCoinInfo("Quarter Standing Liberty");
                if (selectedCoinType == "Quarter Washington") PopulateCoinInfo("Quarter Washington");
                if (selectedCoinType == "Quarter States") PopulateCoinInfo("Quarter States");
                if (selectedCoinType == "Quarter Territories") PopulateCoinInfo("Quarter Territories");
                if (selectedCoinType == "Quarter America The Beautiful") PopulateCoinInfo("Quarter America The Beautiful");
                if (selectedCoinType == "Quarter Washington Crossing Delaware") PopulateCoinInfo("Quarter Washington Crossing Delaware");
                if (selectedCoinType == "Quarter Prominent Women") PopulateCoinInfo("Quarter Prominent Women");

                if (selectedCoinType == "Half Dollar Flowing Hair") PopulateCoinInfo("Half Dollar Flowing Hair");
                if (selectedCoinType == "Half Dollar Draped Bust") PopulateCoinInfo("Half Dollar Draped Bust");
                if (selectedCoinType == "Half Dollar Capped Bust") PopulateCoinInfo("Half Dollar Capped Bust");
                if (selectedCoinType == "Half Dollar Seated Liberty") PopulateCoinInfo("Half Dollar Seated Liberty");
                if (selectedCoinType == "Half Dollar Barber") PopulateCoinInfo("Half Dollar Barber");
                if (selectedCoinType == "Half Dollar Walking Liberty") PopulateCoinInfo("Half Dollar Walking Liberty");
                if (selectedCoinType == "Half Dollar Franklin") PopulateCoinInfo("Half Dollar Franklin");
                if (selectedCoinType == "Half Dollar Kennedy") PopulateCoinInfo("Half Dollar Kennedy");

                if (selectedCoinType == "Dollar Flowing Hair") PopulateCoinInfo("Dollar Flowing Hair");
                if (selectedCoinType == "Dollar Draped Bust") PopulateCoinInfo("Dollar Draped Bust");
                if (selectedCoinType == "Dollar Gobrecht") PopulateCoinInfo("Dollar Gobrecht");
                if (selectedCoinType == "Dollar Seated Liberty") PopulateCoinInfo("Dollar Seated Liberty");
                if (selectedCoinType == "Dollar Trade Silver") PopulateCoinInfo("Dollar Trade Silver");
                if (selectedCoinType == "Dollar Morgan Silver") PopulateCoinInfo("Dollar Morgan Silver");
                if (selectedCoinType == "Dollar Peace Silver") PopulateCoinInfo("Dollar Peace Silver");
                if (selectedCoinType == "Dollar Eisenhower") PopulateCoinInfo("Dollar Eisenhower");
                if (selectedCoinType == "Dollar Susan B Anthony") PopulateCoinInfo("Dollar Susan B Anthony");
                if (selectedCoinType == "Dollar Sacagawea") PopulateCoinInfo("Dollar Sacagawea");
                if (selectedCoinType == "Dollar Presidential") PopulateCoinInfo("Dollar Presidential");
                if (selectedCoinType == "Dollar American Innovation") PopulateCoinInfo("Dollar American Innovation");

                if (selectedCoinType == "Gold Dollar Liberty Head") PopulateCoinInfo("Gold Dollar Liberty Head");
                if (selectedCoinType == "Gold Dollar Indian Princess") PopulateCoinInfo("Gold Dollar Indian Princess");

                if (selectedCoinType == "Gold Quarter Eagle Capped Bust Right") PopulateCoinInfo("Gold Quarter Eagle Capped Bust Right");
                if (selectedCoinType == "Gold Quarter Eagle Capped Head Left") PopulateCoinInfo("Gold Quarter Eagle Capped Head Left");
                if (selectedCoinType == "Gold Quarter Eagle Classic Head") PopulateCoinInfo("Gold Quarter Eagle Classic Head");
                if (selectedCoinType == "Gold Quarter Eagle Liberty Head") PopulateCoinInfo("Gold Quarter Eagle Liberty Head");
                if (selectedCoinType == "Gold Quarter Eagle Indian Head") PopulateCoinInfo("Gold Quarter Eagle Indian Head");

                if (selectedCoinType == "Gold Three Dollar") PopulateCoinInfo("Gold Three Dollar");
                if (selectedCoinType == "Gold Four Dollar") PopulateCoinInfo("Gold Four Dollar");

                if (selectedCoinType == "Gold Half Eagle Turban Head") PopulateCoinInfo("Gold Half Eagle Turban Head");
                if (selectedCoinType == "Gold Half Eagle Capped Bust") PopulateCoinInfo("Gold Half Eagle Capped Bust");
                if (selectedCoinType == "Gold Half Eagle Classic Head") PopulateCoinInfo("Gold Half Eagle Classic Head");
                if (selectedCoinType == "Gold Half Eagle Liberty Head No Motto") PopulateCoinInfo("Gold Half Eagle Liberty Head No Motto");
                if (selectedCoinType == "Gold Half Eagle Liberty Head With Motto") PopulateCoinInfo("Gold Half Eagle Liberty Head With Motto");
                if (selectedCoinType == "Gold Half Eagle Indian Head") PopulateCoinInfo("Gold Half Eagle Indian Head");

                if (selectedCoinType == "Gold Eagle Turban Head") PopulateCoinInfo("Gold Eagle Turban Head");
                if (selectedCoinType == "Gold Eagle Liberty Head No Motto") PopulateCoinInfo("Gold Eagle Liberty Head No Motto");
                if (selectedCoinType == "Gold Eagle Liberty Head With Motto") PopulateCoinInfo("Gold Eagle Liberty Head With Motto");
                if (selectedCoinType == "Gold Eagle Indian Head") PopulateCoinInfo("Gold Eagle Indian Head");

                if (selectedCoinType == "Gold Double Eagle Liberty Head") PopulateCoinInfo("Gold Double Eagle Liberty Head");
                if (selectedCoinType == "Gold Double Eagle Saint Gaudens") PopulateCoinInfo("Gold Double Eagle Saint Gaudens");

                // will alternate colors on the listview
                for (int i = 0; i <= lvCoinList.Items.Count - 1; i = i + 2)
                {
                    lvCoinList.Items[i].BackColor = Color.LightBlue;
                }
            }
        }

        /// <summary>
        /// Closes the form, and the designer's Dispose then releases the components container.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
