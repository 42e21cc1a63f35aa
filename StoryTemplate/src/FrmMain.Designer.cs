namespace StoryTemplate
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("新規作成");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("ストーリー", 1, 1);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("キャラクター", 3, 3);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("スキル", 4, 4);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("アイテム", 5, 5);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("イベント", 6, 6);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("地名", 7, 7);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("建物", 8, 8);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("動物", 9, 9);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("食物", 10, 10);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.newMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tdelMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.rootAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settingAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.characterAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.skillAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.itemAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.eventAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.placeAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.buildingAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.animalAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.foodAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            this.upNodeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.downNodeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.appNewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.developMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contactMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.helpTool = new System.Windows.Forms.ToolStripButton();
            this.aboutTool = new System.Windows.Forms.ToolStripButton();
            this.developTool = new System.Windows.Forms.ToolStripButton();
            this.appNewTool = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.templateView = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMes = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.contextMenuStory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rootAddSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settingAddSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.characterAddSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.skillSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.itemSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.eventSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.placeSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.buildingSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.animalSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.foodSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.upNodeSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.downNodeSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.templateMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新規追加NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.rootAddTool = new System.Windows.Forms.ToolStripButton();
            this.upNodeTool = new System.Windows.Forms.ToolStripButton();
            this.downNodeTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.settingAddTool = new System.Windows.Forms.ToolStripButton();
            this.characterAddTool = new System.Windows.Forms.ToolStripButton();
            this.skillAddTool = new System.Windows.Forms.ToolStripButton();
            this.itemAddTool = new System.Windows.Forms.ToolStripButton();
            this.eventAddTool = new System.Windows.Forms.ToolStripButton();
            this.placeTool = new System.Windows.Forms.ToolStripButton();
            this.buildingTool = new System.Windows.Forms.ToolStripButton();
            this.animalTool = new System.Windows.Forms.ToolStripButton();
            this.foodTool = new System.Windows.Forms.ToolStripButton();
            this.treeView = new System.Windows.Forms.TreeView();
            this.saveTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStory.SuspendLayout();
            this.panel4.SuspendLayout();
            this.templateMenuStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.outlineMenu,
            this.helpMenuMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(624, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMenu,
            this.tdelMenu,
            this.toolStripMenuItem2,
            this.exitMenu});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(85, 20);
            this.menuFile.Text = "テンプレート(&F)";
            // 
            // newMenu
            // 
            this.newMenu.Name = "newMenu";
            this.newMenu.Size = new System.Drawing.Size(155, 22);
            this.newMenu.Text = "追加(&N)";
            this.newMenu.Click += new System.EventHandler(this.NewMenu_Click);
            // 
            // tdelMenu
            // 
            this.tdelMenu.Name = "tdelMenu";
            this.tdelMenu.Size = new System.Drawing.Size(155, 22);
            this.tdelMenu.Text = "削除(&D)";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(152, 6);
            // 
            // exitMenu
            // 
            this.exitMenu.Image = ((System.Drawing.Image)(resources.GetObject("exitMenu.Image")));
            this.exitMenu.Name = "exitMenu";
            this.exitMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.exitMenu.Size = new System.Drawing.Size(155, 22);
            this.exitMenu.Text = "終了(&X)";
            this.exitMenu.Click += new System.EventHandler(this.ExitMenu_Click);
            // 
            // outlineMenu
            // 
            this.outlineMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveMenu,
            this.toolStripMenuItem1,
            this.rootAddMenu,
            this.settingAddMenu,
            this.characterAddMenu,
            this.skillAddMenu,
            this.itemAddMenu,
            this.eventAddMenu,
            this.placeAddMenu,
            this.buildingAddMenu,
            this.animalAddMenu,
            this.foodAddMenu,
            this.toolStripMenuItem25,
            this.upNodeMenu,
            this.downNodeMenu,
            this.toolStripMenuItem26,
            this.deleteMenu});
            this.outlineMenu.Name = "outlineMenu";
            this.outlineMenu.Size = new System.Drawing.Size(60, 20);
            this.outlineMenu.Text = "ノード(&N)";
            // 
            // rootAddMenu
            // 
            this.rootAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("rootAddMenu.Image")));
            this.rootAddMenu.Name = "rootAddMenu";
            this.rootAddMenu.Size = new System.Drawing.Size(174, 22);
            this.rootAddMenu.Text = "同じ階層に追加(&P)";
            this.rootAddMenu.Click += new System.EventHandler(this.RootAddMenu_Click);
            // 
            // settingAddMenu
            // 
            this.settingAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("settingAddMenu.Image")));
            this.settingAddMenu.Name = "settingAddMenu";
            this.settingAddMenu.Size = new System.Drawing.Size(174, 22);
            this.settingAddMenu.Text = "設定を挿入(&S)";
            this.settingAddMenu.Click += new System.EventHandler(this.SettingAddMenu_Click);
            // 
            // characterAddMenu
            // 
            this.characterAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("characterAddMenu.Image")));
            this.characterAddMenu.Name = "characterAddMenu";
            this.characterAddMenu.Size = new System.Drawing.Size(174, 22);
            this.characterAddMenu.Text = "キャラクターを挿入(&U)";
            this.characterAddMenu.Click += new System.EventHandler(this.CharacterAddMenu_Click);
            // 
            // skillAddMenu
            // 
            this.skillAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("skillAddMenu.Image")));
            this.skillAddMenu.Name = "skillAddMenu";
            this.skillAddMenu.Size = new System.Drawing.Size(174, 22);
            this.skillAddMenu.Text = "能力を挿入(&S)";
            this.skillAddMenu.Click += new System.EventHandler(this.SkillAddMenu_Click);
            // 
            // itemAddMenu
            // 
            this.itemAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("itemAddMenu.Image")));
            this.itemAddMenu.Name = "itemAddMenu";
            this.itemAddMenu.Size = new System.Drawing.Size(174, 22);
            this.itemAddMenu.Text = "アイテムを挿入(&I)";
            this.itemAddMenu.Click += new System.EventHandler(this.ItemAddMenu_Click);
            // 
            // eventAddMenu
            // 
            this.eventAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("eventAddMenu.Image")));
            this.eventAddMenu.Name = "eventAddMenu";
            this.eventAddMenu.Size = new System.Drawing.Size(174, 22);
            this.eventAddMenu.Text = "イベントを挿入(&E)";
            this.eventAddMenu.Click += new System.EventHandler(this.EventAddMenu_Click);
            // 
            // placeAddMenu
            // 
            this.placeAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("placeAddMenu.Image")));
            this.placeAddMenu.Name = "placeAddMenu";
            this.placeAddMenu.Size = new System.Drawing.Size(174, 22);
            this.placeAddMenu.Text = "地名を挿入(&M)";
            this.placeAddMenu.Click += new System.EventHandler(this.PlaceAddMenu_Click);
            // 
            // buildingAddMenu
            // 
            this.buildingAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("buildingAddMenu.Image")));
            this.buildingAddMenu.Name = "buildingAddMenu";
            this.buildingAddMenu.Size = new System.Drawing.Size(174, 22);
            this.buildingAddMenu.Text = "建造物を挿入(&B)";
            this.buildingAddMenu.Click += new System.EventHandler(this.BuildingAddMenu_Click);
            // 
            // animalAddMenu
            // 
            this.animalAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("animalAddMenu.Image")));
            this.animalAddMenu.Name = "animalAddMenu";
            this.animalAddMenu.Size = new System.Drawing.Size(174, 22);
            this.animalAddMenu.Text = "動植物を挿入(&A)";
            this.animalAddMenu.Click += new System.EventHandler(this.AnimalAddMenu_Click);
            // 
            // foodAddMenu
            // 
            this.foodAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("foodAddMenu.Image")));
            this.foodAddMenu.Name = "foodAddMenu";
            this.foodAddMenu.Size = new System.Drawing.Size(174, 22);
            this.foodAddMenu.Text = "飲食物を挿入(&F)";
            this.foodAddMenu.Click += new System.EventHandler(this.FoodAddMenu_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(171, 6);
            // 
            // upNodeMenu
            // 
            this.upNodeMenu.Image = ((System.Drawing.Image)(resources.GetObject("upNodeMenu.Image")));
            this.upNodeMenu.Name = "upNodeMenu";
            this.upNodeMenu.Size = new System.Drawing.Size(174, 22);
            this.upNodeMenu.Text = "上に移動(&U)";
            this.upNodeMenu.Click += new System.EventHandler(this.UpNodeMenu_Click);
            // 
            // downNodeMenu
            // 
            this.downNodeMenu.Image = ((System.Drawing.Image)(resources.GetObject("downNodeMenu.Image")));
            this.downNodeMenu.Name = "downNodeMenu";
            this.downNodeMenu.Size = new System.Drawing.Size(174, 22);
            this.downNodeMenu.Text = "下に移動(&D)";
            this.downNodeMenu.Click += new System.EventHandler(this.DownNodeMenu_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(171, 6);
            // 
            // deleteMenu
            // 
            this.deleteMenu.Name = "deleteMenu";
            this.deleteMenu.Size = new System.Drawing.Size(174, 22);
            this.deleteMenu.Text = "削除(&D)";
            this.deleteMenu.Click += new System.EventHandler(this.DeleteMenu_Click);
            // 
            // helpMenuMenu
            // 
            this.helpMenuMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpMenu,
            this.toolStripMenuItem6,
            this.appNewMenu,
            this.developMenu,
            this.contactMenu,
            this.toolStripMenuItem7,
            this.aboutMenu});
            this.helpMenuMenu.Name = "helpMenuMenu";
            this.helpMenuMenu.Size = new System.Drawing.Size(65, 20);
            this.helpMenuMenu.Text = "ヘルプ(&H)";
            // 
            // helpMenu
            // 
            this.helpMenu.Image = ((System.Drawing.Image)(resources.GetObject("helpMenu.Image")));
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(183, 22);
            this.helpMenu.Text = "ヘルプ(&H)";
            this.helpMenu.Click += new System.EventHandler(this.HelpMenu_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(180, 6);
            // 
            // appNewMenu
            // 
            this.appNewMenu.Image = ((System.Drawing.Image)(resources.GetObject("appNewMenu.Image")));
            this.appNewMenu.Name = "appNewMenu";
            this.appNewMenu.Size = new System.Drawing.Size(183, 22);
            this.appNewMenu.Text = "最新バージョン取得(&N)";
            this.appNewMenu.Click += new System.EventHandler(this.AppNewMenu_Click);
            // 
            // developMenu
            // 
            this.developMenu.Image = ((System.Drawing.Image)(resources.GetObject("developMenu.Image")));
            this.developMenu.Name = "developMenu";
            this.developMenu.Size = new System.Drawing.Size(183, 22);
            this.developMenu.Text = "開発者(&D)";
            this.developMenu.Click += new System.EventHandler(this.DevelopMenu_Click);
            // 
            // contactMenu
            // 
            this.contactMenu.Image = ((System.Drawing.Image)(resources.GetObject("contactMenu.Image")));
            this.contactMenu.Name = "contactMenu";
            this.contactMenu.Size = new System.Drawing.Size(183, 22);
            this.contactMenu.Text = "コンタクト(&C)";
            this.contactMenu.Click += new System.EventHandler(this.ContactMenu_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(180, 6);
            // 
            // aboutMenu
            // 
            this.aboutMenu.Image = ((System.Drawing.Image)(resources.GetObject("aboutMenu.Image")));
            this.aboutMenu.Name = "aboutMenu";
            this.aboutMenu.Size = new System.Drawing.Size(183, 22);
            this.aboutMenu.Text = "バージョン情報(&A)";
            this.aboutMenu.Click += new System.EventHandler(this.AboutMenu_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTool,
            this.aboutTool,
            this.developTool,
            this.appNewTool});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(624, 25);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip1";
            // 
            // helpTool
            // 
            this.helpTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpTool.Image = ((System.Drawing.Image)(resources.GetObject("helpTool.Image")));
            this.helpTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpTool.Name = "helpTool";
            this.helpTool.Size = new System.Drawing.Size(23, 22);
            this.helpTool.Text = "ヘルプ(&H)";
            this.helpTool.Click += new System.EventHandler(this.HelpTool_Click);
            // 
            // aboutTool
            // 
            this.aboutTool.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.aboutTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.aboutTool.Image = ((System.Drawing.Image)(resources.GetObject("aboutTool.Image")));
            this.aboutTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.aboutTool.Name = "aboutTool";
            this.aboutTool.Size = new System.Drawing.Size(23, 22);
            this.aboutTool.Text = "バージョン情報(&A)";
            this.aboutTool.Click += new System.EventHandler(this.AboutTool_Click);
            // 
            // developTool
            // 
            this.developTool.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.developTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.developTool.Image = ((System.Drawing.Image)(resources.GetObject("developTool.Image")));
            this.developTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.developTool.Name = "developTool";
            this.developTool.Size = new System.Drawing.Size(23, 22);
            this.developTool.Text = "開発者(&D)";
            this.developTool.Click += new System.EventHandler(this.DevelopTool_Click);
            // 
            // appNewTool
            // 
            this.appNewTool.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.appNewTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.appNewTool.Image = ((System.Drawing.Image)(resources.GetObject("appNewTool.Image")));
            this.appNewTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.appNewTool.Name = "appNewTool";
            this.appNewTool.Size = new System.Drawing.Size(23, 22);
            this.appNewTool.Text = "最新バージョン取得";
            this.appNewTool.Click += new System.EventHandler(this.AppNewTool_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 419);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(624, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 49);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.templateView);
            this.splitContainer.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.treeView);
            this.splitContainer.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer.Panel2.Controls.Add(this.panel2);
            this.splitContainer.Size = new System.Drawing.Size(624, 370);
            this.splitContainer.SplitterDistance = 274;
            this.splitContainer.TabIndex = 4;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "null.png");
            this.imageList.Images.SetKeyName(1, "story01.png");
            this.imageList.Images.SetKeyName(2, "doc01.png");
            this.imageList.Images.SetKeyName(3, "character01.png");
            this.imageList.Images.SetKeyName(4, "skill01.png");
            this.imageList.Images.SetKeyName(5, "item01.png");
            this.imageList.Images.SetKeyName(6, "event01.png");
            this.imageList.Images.SetKeyName(7, "place01.png");
            this.imageList.Images.SetKeyName(8, "building01.png");
            this.imageList.Images.SetKeyName(9, "animal01.png");
            this.imageList.Images.SetKeyName(10, "food01.png");
            this.imageList.Images.SetKeyName(11, "story02.png");
            this.imageList.Images.SetKeyName(12, "doc02.png");
            this.imageList.Images.SetKeyName(13, "character02.png");
            this.imageList.Images.SetKeyName(14, "skill02.png");
            this.imageList.Images.SetKeyName(15, "item02.png");
            this.imageList.Images.SetKeyName(16, "event02.png");
            this.imageList.Images.SetKeyName(17, "place02.png");
            this.imageList.Images.SetKeyName(18, "building02.png");
            this.imageList.Images.SetKeyName(19, "animal02.png");
            this.imageList.Images.SetKeyName(20, "food02.png");
            this.imageList.Images.SetKeyName(21, "story03.png");
            this.imageList.Images.SetKeyName(22, "doc03.png");
            this.imageList.Images.SetKeyName(23, "character03.png");
            this.imageList.Images.SetKeyName(24, "skill03.png");
            this.imageList.Images.SetKeyName(25, "item03.png");
            this.imageList.Images.SetKeyName(26, "event03.png");
            this.imageList.Images.SetKeyName(27, "place03.png");
            this.imageList.Images.SetKeyName(28, "building03.png");
            this.imageList.Images.SetKeyName(29, "animal03.png");
            this.imageList.Images.SetKeyName(30, "food03.png");
            this.imageList.Images.SetKeyName(31, "story04.png");
            this.imageList.Images.SetKeyName(32, "doc04.png");
            this.imageList.Images.SetKeyName(33, "character04.png");
            this.imageList.Images.SetKeyName(34, "skill04.png");
            this.imageList.Images.SetKeyName(35, "item04.png");
            this.imageList.Images.SetKeyName(36, "event04.png");
            this.imageList.Images.SetKeyName(37, "place04.png");
            this.imageList.Images.SetKeyName(38, "building04.png");
            this.imageList.Images.SetKeyName(39, "animal04.png");
            this.imageList.Images.SetKeyName(40, "food04.png");
            this.imageList.Images.SetKeyName(41, "story05.png");
            this.imageList.Images.SetKeyName(42, "doc05.png");
            this.imageList.Images.SetKeyName(43, "character05.png");
            this.imageList.Images.SetKeyName(44, "skill05.png");
            this.imageList.Images.SetKeyName(45, "item05.png");
            this.imageList.Images.SetKeyName(46, "event05.png");
            this.imageList.Images.SetKeyName(47, "place05.png");
            this.imageList.Images.SetKeyName(48, "building05.png");
            this.imageList.Images.SetKeyName(49, "animal05.png");
            this.imageList.Images.SetKeyName(50, "food05.png");
            this.imageList.Images.SetKeyName(51, "setting16x16.png");
            this.imageList.Images.SetKeyName(52, "cfg16x16.png");
            this.imageList.Images.SetKeyName(53, "cfg16x16.png");
            this.imageList.Images.SetKeyName(54, "cfg16x16.png");
            this.imageList.Images.SetKeyName(55, "cfg16x16.png");
            this.imageList.Images.SetKeyName(56, "cfg16x16.png");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(274, 38);
            this.panel1.TabIndex = 1;
            // 
            // templateView
            // 
            this.templateView.ContextMenuStrip = this.templateMenuStrip;
            this.templateView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.templateView.HideSelection = false;
            this.templateView.ImageIndex = 0;
            this.templateView.ImageList = this.imageList;
            this.templateView.Location = new System.Drawing.Point(0, 38);
            this.templateView.Name = "templateView";
            treeNode1.Name = "new";
            treeNode1.Tag = "Story";
            treeNode1.Text = "新規作成";
            treeNode1.ToolTipText = "Story Editorの新規作成に選択できるテンプレート";
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "story";
            treeNode2.SelectedImageIndex = 1;
            treeNode2.StateImageKey = "(なし)";
            treeNode2.Tag = "Story";
            treeNode2.Text = "ストーリー";
            treeNode3.ImageIndex = 3;
            treeNode3.Name = "character";
            treeNode3.SelectedImageIndex = 3;
            treeNode3.StateImageKey = "(なし)";
            treeNode3.Tag = "Character";
            treeNode3.Text = "キャラクター";
            treeNode4.ImageIndex = 4;
            treeNode4.Name = "skill";
            treeNode4.SelectedImageIndex = 4;
            treeNode4.Tag = "Skill";
            treeNode4.Text = "スキル";
            treeNode5.ImageIndex = 5;
            treeNode5.Name = "item";
            treeNode5.SelectedImageIndex = 5;
            treeNode5.Tag = "Item";
            treeNode5.Text = "アイテム";
            treeNode6.ImageIndex = 6;
            treeNode6.Name = "event";
            treeNode6.SelectedImageIndex = 6;
            treeNode6.Tag = "Event";
            treeNode6.Text = "イベント";
            treeNode7.ImageIndex = 7;
            treeNode7.Name = "place";
            treeNode7.SelectedImageIndex = 7;
            treeNode7.Tag = "Place";
            treeNode7.Text = "地名";
            treeNode8.ImageIndex = 8;
            treeNode8.Name = "building";
            treeNode8.SelectedImageIndex = 8;
            treeNode8.Tag = "Building";
            treeNode8.Text = "建物";
            treeNode9.ImageIndex = 9;
            treeNode9.Name = "animal";
            treeNode9.SelectedImageIndex = 9;
            treeNode9.Tag = "Animal";
            treeNode9.Text = "動物";
            treeNode10.ImageIndex = 10;
            treeNode10.Name = "food";
            treeNode10.SelectedImageIndex = 10;
            treeNode10.Tag = "Food";
            treeNode10.Text = "食物";
            this.templateView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            this.templateView.SelectedImageIndex = 0;
            this.templateView.ShowNodeToolTips = true;
            this.templateView.Size = new System.Drawing.Size(274, 332);
            this.templateView.StateImageList = this.imageList;
            this.templateView.TabIndex = 2;
            this.templateView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TemplateView_AfterSelect);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.lblMes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(346, 38);
            this.panel2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "テンプレート一覧";
            // 
            // lblMes
            // 
            this.lblMes.AutoSize = true;
            this.lblMes.Location = new System.Drawing.Point(12, 10);
            this.lblMes.Name = "lblMes";
            this.lblMes.Size = new System.Drawing.Size(223, 16);
            this.lblMes.TabIndex = 1;
            this.lblMes.Text = "テンプレート内容(挿入される内容)";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnEdit);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(264, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(82, 38);
            this.panel3.TabIndex = 2;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(3, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 31);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "編集";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // contextMenuStory
            // 
            this.contextMenuStory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rootAddSubMenu,
            this.settingAddSubMenu,
            this.characterAddSubMenu,
            this.skillSubMenu,
            this.itemSubMenu,
            this.eventSubMenu,
            this.placeSubMenu,
            this.buildingSubMenu,
            this.animalSubMenu,
            this.foodSubMenu,
            this.toolStripMenuItem5,
            this.upNodeSubMenu,
            this.downNodeSubMenu,
            this.toolStripMenuItem27,
            this.deleteSubMenu});
            this.contextMenuStory.Name = "contextMenuStory";
            this.contextMenuStory.Size = new System.Drawing.Size(174, 302);
            // 
            // rootAddSubMenu
            // 
            this.rootAddSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("rootAddSubMenu.Image")));
            this.rootAddSubMenu.Name = "rootAddSubMenu";
            this.rootAddSubMenu.Size = new System.Drawing.Size(173, 22);
            this.rootAddSubMenu.Text = "同じ階層に追加(&P)";
            this.rootAddSubMenu.Click += new System.EventHandler(this.RootAddSubMenu_Click);
            // 
            // settingAddSubMenu
            // 
            this.settingAddSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("settingAddSubMenu.Image")));
            this.settingAddSubMenu.Name = "settingAddSubMenu";
            this.settingAddSubMenu.Size = new System.Drawing.Size(173, 22);
            this.settingAddSubMenu.Text = "設定を挿入(&S)";
            this.settingAddSubMenu.Click += new System.EventHandler(this.SettingAddSubMenu_Click);
            // 
            // characterAddSubMenu
            // 
            this.characterAddSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("characterAddSubMenu.Image")));
            this.characterAddSubMenu.Name = "characterAddSubMenu";
            this.characterAddSubMenu.Size = new System.Drawing.Size(173, 22);
            this.characterAddSubMenu.Text = "キャラクターを挿入(&C)";
            this.characterAddSubMenu.Click += new System.EventHandler(this.CharacterAddSubMenu_Click);
            // 
            // skillSubMenu
            // 
            this.skillSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("skillSubMenu.Image")));
            this.skillSubMenu.Name = "skillSubMenu";
            this.skillSubMenu.Size = new System.Drawing.Size(173, 22);
            this.skillSubMenu.Text = "能力を挿入(&S)";
            this.skillSubMenu.Click += new System.EventHandler(this.SkillSubMenu_Click);
            // 
            // itemSubMenu
            // 
            this.itemSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("itemSubMenu.Image")));
            this.itemSubMenu.Name = "itemSubMenu";
            this.itemSubMenu.Size = new System.Drawing.Size(173, 22);
            this.itemSubMenu.Text = "アイテムを挿入(&I)";
            this.itemSubMenu.Click += new System.EventHandler(this.ItemSubMenu_Click);
            // 
            // eventSubMenu
            // 
            this.eventSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("eventSubMenu.Image")));
            this.eventSubMenu.Name = "eventSubMenu";
            this.eventSubMenu.Size = new System.Drawing.Size(173, 22);
            this.eventSubMenu.Text = "イベントを挿入(&E)";
            this.eventSubMenu.Click += new System.EventHandler(this.EventSubMenu_Click);
            // 
            // placeSubMenu
            // 
            this.placeSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("placeSubMenu.Image")));
            this.placeSubMenu.Name = "placeSubMenu";
            this.placeSubMenu.Size = new System.Drawing.Size(173, 22);
            this.placeSubMenu.Text = "地名を挿入(&M)";
            this.placeSubMenu.Click += new System.EventHandler(this.PlaceSubMenu_Click);
            // 
            // buildingSubMenu
            // 
            this.buildingSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("buildingSubMenu.Image")));
            this.buildingSubMenu.Name = "buildingSubMenu";
            this.buildingSubMenu.Size = new System.Drawing.Size(173, 22);
            this.buildingSubMenu.Text = "建造物を挿入(&B)";
            this.buildingSubMenu.Click += new System.EventHandler(this.BuildingSubMenu_Click);
            // 
            // animalSubMenu
            // 
            this.animalSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("animalSubMenu.Image")));
            this.animalSubMenu.Name = "animalSubMenu";
            this.animalSubMenu.Size = new System.Drawing.Size(173, 22);
            this.animalSubMenu.Text = "動植物を挿入(&A)";
            this.animalSubMenu.Click += new System.EventHandler(this.AnimalSubMenu_Click);
            // 
            // foodSubMenu
            // 
            this.foodSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("foodSubMenu.Image")));
            this.foodSubMenu.Name = "foodSubMenu";
            this.foodSubMenu.Size = new System.Drawing.Size(173, 22);
            this.foodSubMenu.Text = "飲食物を挿入(&F)";
            this.foodSubMenu.Click += new System.EventHandler(this.FoodSubMenu_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(170, 6);
            // 
            // upNodeSubMenu
            // 
            this.upNodeSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("upNodeSubMenu.Image")));
            this.upNodeSubMenu.Name = "upNodeSubMenu";
            this.upNodeSubMenu.Size = new System.Drawing.Size(173, 22);
            this.upNodeSubMenu.Text = "上に移動(&U)";
            this.upNodeSubMenu.Click += new System.EventHandler(this.UpNodeSubMenu_Click);
            // 
            // downNodeSubMenu
            // 
            this.downNodeSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("downNodeSubMenu.Image")));
            this.downNodeSubMenu.Name = "downNodeSubMenu";
            this.downNodeSubMenu.Size = new System.Drawing.Size(173, 22);
            this.downNodeSubMenu.Text = "下に移動(&D)";
            this.downNodeSubMenu.Click += new System.EventHandler(this.DownNodeSubMenu_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(170, 6);
            // 
            // deleteSubMenu
            // 
            this.deleteSubMenu.Name = "deleteSubMenu";
            this.deleteSubMenu.Size = new System.Drawing.Size(173, 22);
            this.deleteSubMenu.Text = "削除(&D)";
            this.deleteSubMenu.Click += new System.EventHandler(this.DeleteSubMenu_Click);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 5000;
            this.timer.Tag = "0";
            this.timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnAdd);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(192, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(82, 38);
            this.panel4.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 31);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // templateMenuStrip
            // 
            this.templateMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規追加NToolStripMenuItem,
            this.削除DToolStripMenuItem});
            this.templateMenuStrip.Name = "templateMenuStrip";
            this.templateMenuStrip.Size = new System.Drawing.Size(140, 48);
            // 
            // 新規追加NToolStripMenuItem
            // 
            this.新規追加NToolStripMenuItem.Name = "新規追加NToolStripMenuItem";
            this.新規追加NToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.新規追加NToolStripMenuItem.Text = "新規追加(&N)";
            // 
            // 削除DToolStripMenuItem
            // 
            this.削除DToolStripMenuItem.Name = "削除DToolStripMenuItem";
            this.削除DToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.削除DToolStripMenuItem.Text = "削除(&D)";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveTool,
            this.toolStripSeparator1,
            this.upNodeTool,
            this.downNodeTool,
            this.toolStripSeparator8,
            this.rootAddTool,
            this.settingAddTool,
            this.characterAddTool,
            this.skillAddTool,
            this.itemAddTool,
            this.eventAddTool,
            this.placeTool,
            this.buildingTool,
            this.animalTool,
            this.foodTool});
            this.toolStrip1.Location = new System.Drawing.Point(0, 38);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(346, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // rootAddTool
            // 
            this.rootAddTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.rootAddTool.Image = ((System.Drawing.Image)(resources.GetObject("rootAddTool.Image")));
            this.rootAddTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rootAddTool.Name = "rootAddTool";
            this.rootAddTool.Size = new System.Drawing.Size(23, 22);
            this.rootAddTool.Text = "同じ階層に追加(&P)";
            this.rootAddTool.Click += new System.EventHandler(this.RootAddTool_Click);
            // 
            // upNodeTool
            // 
            this.upNodeTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.upNodeTool.Image = ((System.Drawing.Image)(resources.GetObject("upNodeTool.Image")));
            this.upNodeTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.upNodeTool.Name = "upNodeTool";
            this.upNodeTool.Size = new System.Drawing.Size(23, 22);
            this.upNodeTool.Text = "上に移動";
            this.upNodeTool.Click += new System.EventHandler(this.UpNodeTool_Click);
            // 
            // downNodeTool
            // 
            this.downNodeTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.downNodeTool.Image = ((System.Drawing.Image)(resources.GetObject("downNodeTool.Image")));
            this.downNodeTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.downNodeTool.Name = "downNodeTool";
            this.downNodeTool.Size = new System.Drawing.Size(23, 22);
            this.downNodeTool.Text = "下に移動";
            this.downNodeTool.Click += new System.EventHandler(this.DownNodeTool_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // settingAddTool
            // 
            this.settingAddTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.settingAddTool.Image = ((System.Drawing.Image)(resources.GetObject("settingAddTool.Image")));
            this.settingAddTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.settingAddTool.Name = "settingAddTool";
            this.settingAddTool.Size = new System.Drawing.Size(23, 22);
            this.settingAddTool.Text = "設置を挿入";
            this.settingAddTool.Click += new System.EventHandler(this.SettingAddTool_Click);
            // 
            // characterAddTool
            // 
            this.characterAddTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.characterAddTool.Image = ((System.Drawing.Image)(resources.GetObject("characterAddTool.Image")));
            this.characterAddTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.characterAddTool.Name = "characterAddTool";
            this.characterAddTool.Size = new System.Drawing.Size(23, 22);
            this.characterAddTool.Text = "キャラクターを挿入(&C)";
            this.characterAddTool.Click += new System.EventHandler(this.CharacterAddTool_Click);
            // 
            // skillAddTool
            // 
            this.skillAddTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.skillAddTool.Image = ((System.Drawing.Image)(resources.GetObject("skillAddTool.Image")));
            this.skillAddTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.skillAddTool.Name = "skillAddTool";
            this.skillAddTool.Size = new System.Drawing.Size(23, 22);
            this.skillAddTool.Text = "スキルを挿入(&S)";
            this.skillAddTool.Click += new System.EventHandler(this.SkillAddTool_Click);
            // 
            // itemAddTool
            // 
            this.itemAddTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.itemAddTool.Image = ((System.Drawing.Image)(resources.GetObject("itemAddTool.Image")));
            this.itemAddTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.itemAddTool.Name = "itemAddTool";
            this.itemAddTool.Size = new System.Drawing.Size(23, 22);
            this.itemAddTool.Text = "アイテムを挿入(&I)";
            this.itemAddTool.Click += new System.EventHandler(this.ItemAddTool_Click);
            // 
            // eventAddTool
            // 
            this.eventAddTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.eventAddTool.Image = ((System.Drawing.Image)(resources.GetObject("eventAddTool.Image")));
            this.eventAddTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.eventAddTool.Name = "eventAddTool";
            this.eventAddTool.Size = new System.Drawing.Size(23, 22);
            this.eventAddTool.Text = "イベントを挿入(&E)";
            this.eventAddTool.Click += new System.EventHandler(this.EventAddTool_Click);
            // 
            // placeTool
            // 
            this.placeTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.placeTool.Image = ((System.Drawing.Image)(resources.GetObject("placeTool.Image")));
            this.placeTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.placeTool.Name = "placeTool";
            this.placeTool.Size = new System.Drawing.Size(23, 22);
            this.placeTool.Text = "地名を挿入";
            this.placeTool.Click += new System.EventHandler(this.PlaceTool_Click);
            // 
            // buildingTool
            // 
            this.buildingTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buildingTool.Image = ((System.Drawing.Image)(resources.GetObject("buildingTool.Image")));
            this.buildingTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buildingTool.Name = "buildingTool";
            this.buildingTool.Size = new System.Drawing.Size(23, 22);
            this.buildingTool.Text = "建造物を挿入";
            this.buildingTool.Click += new System.EventHandler(this.BuildingTool_Click);
            // 
            // animalTool
            // 
            this.animalTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.animalTool.Image = ((System.Drawing.Image)(resources.GetObject("animalTool.Image")));
            this.animalTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.animalTool.Name = "animalTool";
            this.animalTool.Size = new System.Drawing.Size(23, 22);
            this.animalTool.Text = "動植物を挿入";
            this.animalTool.Click += new System.EventHandler(this.AnimalTool_Click);
            // 
            // foodTool
            // 
            this.foodTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.foodTool.Image = ((System.Drawing.Image)(resources.GetObject("foodTool.Image")));
            this.foodTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.foodTool.Name = "foodTool";
            this.foodTool.Size = new System.Drawing.Size(23, 22);
            this.foodTool.Text = "飲食物を挿入";
            this.foodTool.Click += new System.EventHandler(this.FoodTool_Click);
            // 
            // treeView
            // 
            this.treeView.ContextMenuStrip = this.contextMenuStory;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList;
            this.treeView.LabelEdit = true;
            this.treeView.Location = new System.Drawing.Point(0, 63);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 0;
            this.treeView.ShowNodeToolTips = true;
            this.treeView.Size = new System.Drawing.Size(346, 307);
            this.treeView.TabIndex = 7;
            this.treeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.treeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            // 
            // saveTool
            // 
            this.saveTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveTool.Image = ((System.Drawing.Image)(resources.GetObject("saveTool.Image")));
            this.saveTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveTool.Name = "saveTool";
            this.saveTool.Size = new System.Drawing.Size(23, 22);
            this.saveTool.Text = "保存";
            this.saveTool.Click += new System.EventHandler(this.SaveTool_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // saveMenu
            // 
            this.saveMenu.Image = ((System.Drawing.Image)(resources.GetObject("saveMenu.Image")));
            this.saveMenu.Name = "saveMenu";
            this.saveMenu.Size = new System.Drawing.Size(174, 22);
            this.saveMenu.Text = "保存(&S)";
            this.saveMenu.Click += new System.EventHandler(this.SaveMenu_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(171, 6);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmMain";
            this.Text = "テンプレート編集";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.contextMenuStory.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.templateMenuStrip.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem newMenu;
        private System.Windows.Forms.ToolStripMenuItem tdelMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem exitMenu;
        private System.Windows.Forms.ToolStripMenuItem outlineMenu;
        private System.Windows.Forms.ToolStripMenuItem rootAddMenu;
        private System.Windows.Forms.ToolStripMenuItem settingAddMenu;
        private System.Windows.Forms.ToolStripMenuItem characterAddMenu;
        private System.Windows.Forms.ToolStripMenuItem skillAddMenu;
        private System.Windows.Forms.ToolStripMenuItem itemAddMenu;
        private System.Windows.Forms.ToolStripMenuItem eventAddMenu;
        private System.Windows.Forms.ToolStripMenuItem placeAddMenu;
        private System.Windows.Forms.ToolStripMenuItem buildingAddMenu;
        private System.Windows.Forms.ToolStripMenuItem animalAddMenu;
        private System.Windows.Forms.ToolStripMenuItem foodAddMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem upNodeMenu;
        private System.Windows.Forms.ToolStripMenuItem downNodeMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem deleteMenu;
        private System.Windows.Forms.ToolStripMenuItem helpMenuMenu;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem appNewMenu;
        private System.Windows.Forms.ToolStripMenuItem developMenu;
        private System.Windows.Forms.ToolStripMenuItem contactMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem aboutMenu;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton helpTool;
        private System.Windows.Forms.ToolStripButton aboutTool;
        private System.Windows.Forms.ToolStripButton developTool;
        private System.Windows.Forms.ToolStripButton appNewTool;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TreeView templateView;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.ContextMenuStrip contextMenuStory;
        private System.Windows.Forms.ToolStripMenuItem rootAddSubMenu;
        private System.Windows.Forms.ToolStripMenuItem settingAddSubMenu;
        private System.Windows.Forms.ToolStripMenuItem characterAddSubMenu;
        private System.Windows.Forms.ToolStripMenuItem skillSubMenu;
        private System.Windows.Forms.ToolStripMenuItem itemSubMenu;
        private System.Windows.Forms.ToolStripMenuItem eventSubMenu;
        private System.Windows.Forms.ToolStripMenuItem placeSubMenu;
        private System.Windows.Forms.ToolStripMenuItem buildingSubMenu;
        private System.Windows.Forms.ToolStripMenuItem animalSubMenu;
        private System.Windows.Forms.ToolStripMenuItem foodSubMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem upNodeSubMenu;
        private System.Windows.Forms.ToolStripMenuItem downNodeSubMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem27;
        private System.Windows.Forms.ToolStripMenuItem deleteSubMenu;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ContextMenuStrip templateMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 新規追加NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 削除DToolStripMenuItem;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton upNodeTool;
        private System.Windows.Forms.ToolStripButton downNodeTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton rootAddTool;
        private System.Windows.Forms.ToolStripButton settingAddTool;
        private System.Windows.Forms.ToolStripButton characterAddTool;
        private System.Windows.Forms.ToolStripButton skillAddTool;
        private System.Windows.Forms.ToolStripButton itemAddTool;
        private System.Windows.Forms.ToolStripButton eventAddTool;
        private System.Windows.Forms.ToolStripButton placeTool;
        private System.Windows.Forms.ToolStripButton buildingTool;
        private System.Windows.Forms.ToolStripButton animalTool;
        private System.Windows.Forms.ToolStripButton foodTool;
        private System.Windows.Forms.ToolStripMenuItem saveMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton saveTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
