namespace StoryVideo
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileOverSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileAsSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFileSpeaker = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuScene = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSceneAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSceneDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.menuConfigConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpDonation = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.panelCommand = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupMovie = new System.Windows.Forms.GroupBox();
            this.txtMovieFileName = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnMovieCopy = new System.Windows.Forms.Button();
            this.btnMoviePlay = new System.Windows.Forms.Button();
            this.btnMovieFile = new System.Windows.Forms.Button();
            this.groupImage = new System.Windows.Forms.GroupBox();
            this.txtImageFileName = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnImageCopy = new System.Windows.Forms.Button();
            this.btnImagePlay = new System.Windows.Forms.Button();
            this.btnImageFile = new System.Windows.Forms.Button();
            this.groupVoice = new System.Windows.Forms.GroupBox();
            this.txtVoiceFIleName = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnVoiceCopy = new System.Windows.Forms.Button();
            this.btnVoicePlay = new System.Windows.Forms.Button();
            this.btnVoiseFile = new System.Windows.Forms.Button();
            this.groupScene = new System.Windows.Forms.GroupBox();
            this.groupVoicevox = new System.Windows.Forms.GroupBox();
            this.lblKana = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnSynthesis = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.cbStyle = new System.Windows.Forms.ComboBox();
            this.cbSpeakers = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtScene = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txtDialogue = new System.Windows.Forms.TextBox();
            this.btnDialogueCopy = new System.Windows.Forms.Button();
            this.linkVoicevox = new System.Windows.Forms.LinkLabel();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panelCommand.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupMovie.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupImage.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupVoice.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupScene.SuspendLayout();
            this.groupVoicevox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuScene,
            this.menuConfig,
            this.menuHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(784, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileNew,
            this.menuFileOpen,
            this.menuFileOverSave,
            this.menuFileAsSave,
            this.toolStripMenuItem2,
            this.menuFileSpeaker,
            this.toolStripMenuItem3,
            this.menuFileExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(67, 20);
            this.menuFile.Text = "ファイル(&F)";
            // 
            // menuFileNew
            // 
            this.menuFileNew.Name = "menuFileNew";
            this.menuFileNew.Size = new System.Drawing.Size(180, 22);
            this.menuFileNew.Text = "新規作成(&N)";
            this.menuFileNew.Click += new System.EventHandler(this.MenuFileNew_Click);
            // 
            // menuFileOpen
            // 
            this.menuFileOpen.Name = "menuFileOpen";
            this.menuFileOpen.Size = new System.Drawing.Size(180, 22);
            this.menuFileOpen.Text = "開く(&O)";
            this.menuFileOpen.Click += new System.EventHandler(this.MenuFileOpen_Click);
            // 
            // menuFileOverSave
            // 
            this.menuFileOverSave.Name = "menuFileOverSave";
            this.menuFileOverSave.Size = new System.Drawing.Size(180, 22);
            this.menuFileOverSave.Text = "上書き保存(&S)";
            this.menuFileOverSave.Click += new System.EventHandler(this.MenuFileOverSave_Click);
            // 
            // menuFileAsSave
            // 
            this.menuFileAsSave.Name = "menuFileAsSave";
            this.menuFileAsSave.Size = new System.Drawing.Size(180, 22);
            this.menuFileAsSave.Text = "名前を付けて保存(&A)";
            this.menuFileAsSave.Click += new System.EventHandler(this.MenuFileAsSave_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 6);
            // 
            // menuFileSpeaker
            // 
            this.menuFileSpeaker.Name = "menuFileSpeaker";
            this.menuFileSpeaker.Size = new System.Drawing.Size(180, 22);
            this.menuFileSpeaker.Text = "スピーカー情報取得(&I)";
            this.menuFileSpeaker.Click += new System.EventHandler(this.MenuFileSpeaker_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(177, 6);
            // 
            // menuFileExit
            // 
            this.menuFileExit.Name = "menuFileExit";
            this.menuFileExit.Size = new System.Drawing.Size(180, 22);
            this.menuFileExit.Text = "終了(&X)";
            this.menuFileExit.Click += new System.EventHandler(this.MenuFileExit_Click);
            // 
            // menuScene
            // 
            this.menuScene.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSceneAdd,
            this.menuSceneDelete});
            this.menuScene.Name = "menuScene";
            this.menuScene.Size = new System.Drawing.Size(60, 20);
            this.menuScene.Text = "シーン(&S)";
            // 
            // menuSceneAdd
            // 
            this.menuSceneAdd.Name = "menuSceneAdd";
            this.menuSceneAdd.Size = new System.Drawing.Size(180, 22);
            this.menuSceneAdd.Text = "追加(&A)";
            this.menuSceneAdd.Click += new System.EventHandler(this.MenuSceneAdd_Click);
            // 
            // menuSceneDelete
            // 
            this.menuSceneDelete.Name = "menuSceneDelete";
            this.menuSceneDelete.Size = new System.Drawing.Size(180, 22);
            this.menuSceneDelete.Text = "削除(&D)";
            this.menuSceneDelete.Click += new System.EventHandler(this.MenuSceneDelete_Click);
            // 
            // menuConfig
            // 
            this.menuConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuConfigConfig});
            this.menuConfig.Name = "menuConfig";
            this.menuConfig.Size = new System.Drawing.Size(60, 20);
            this.menuConfig.Text = "設定(&O)";
            // 
            // menuConfigConfig
            // 
            this.menuConfigConfig.Name = "menuConfigConfig";
            this.menuConfigConfig.Size = new System.Drawing.Size(180, 22);
            this.menuConfigConfig.Text = "設定(&C)...";
            this.menuConfigConfig.Click += new System.EventHandler(this.MenuConfigConfig_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpDonation,
            this.menuHelpNew,
            this.toolStripMenuItem1,
            this.menuHelpAbout});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(65, 20);
            this.menuHelp.Text = "ヘルプ(&H)";
            // 
            // menuHelpDonation
            // 
            this.menuHelpDonation.Name = "menuHelpDonation";
            this.menuHelpDonation.Size = new System.Drawing.Size(183, 22);
            this.menuHelpDonation.Text = "サポータ登録(&D)";
            this.menuHelpDonation.Click += new System.EventHandler(this.MenuHelpDonation_Click);
            // 
            // menuHelpNew
            // 
            this.menuHelpNew.Name = "menuHelpNew";
            this.menuHelpNew.Size = new System.Drawing.Size(183, 22);
            this.menuHelpNew.Text = "最新バージョン確認(&N)";
            this.menuHelpNew.Click += new System.EventHandler(this.MenuHelpNew_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 6);
            // 
            // menuHelpAbout
            // 
            this.menuHelpAbout.Name = "menuHelpAbout";
            this.menuHelpAbout.Size = new System.Drawing.Size(183, 22);
            this.menuHelpAbout.Text = "バージョン情報(&A)...";
            this.menuHelpAbout.Click += new System.EventHandler(this.MenuHelpAbout_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 539);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(784, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 24);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.panelCommand);
            this.splitContainer.Panel2.Controls.Add(this.groupMovie);
            this.splitContainer.Panel2.Controls.Add(this.groupImage);
            this.splitContainer.Panel2.Controls.Add(this.groupVoice);
            this.splitContainer.Panel2.Controls.Add(this.groupScene);
            this.splitContainer.Panel2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.splitContainer.Size = new System.Drawing.Size(784, 515);
            this.splitContainer.SplitterDistance = 245;
            this.splitContainer.TabIndex = 2;
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(245, 515);
            this.treeView.TabIndex = 0;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
            // 
            // panelCommand
            // 
            this.panelCommand.Controls.Add(this.panel6);
            this.panelCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCommand.Location = new System.Drawing.Point(0, 478);
            this.panelCommand.Name = "panelCommand";
            this.panelCommand.Size = new System.Drawing.Size(535, 37);
            this.panelCommand.TabIndex = 5;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnSave);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(466, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(69, 37);
            this.panel6.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(7, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(59, 32);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "確定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // groupMovie
            // 
            this.groupMovie.Controls.Add(this.txtMovieFileName);
            this.groupMovie.Controls.Add(this.panel9);
            this.groupMovie.Controls.Add(this.panel4);
            this.groupMovie.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupMovie.Location = new System.Drawing.Point(0, 388);
            this.groupMovie.Name = "groupMovie";
            this.groupMovie.Size = new System.Drawing.Size(535, 64);
            this.groupMovie.TabIndex = 4;
            this.groupMovie.TabStop = false;
            this.groupMovie.Text = "動画ファイル";
            // 
            // txtMovieFileName
            // 
            this.txtMovieFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMovieFileName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMovieFileName.Location = new System.Drawing.Point(3, 29);
            this.txtMovieFileName.Name = "txtMovieFileName";
            this.txtMovieFileName.ReadOnly = true;
            this.txtMovieFileName.Size = new System.Drawing.Size(389, 23);
            this.txtMovieFileName.TabIndex = 4;
            this.txtMovieFileName.TextChanged += new System.EventHandler(this.TxtMovieFileName_TextChanged);
            this.txtMovieFileName.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileText_Drop);
            this.txtMovieFileName.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileText_DragEnter);
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 19);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(389, 10);
            this.panel9.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnMovieCopy);
            this.panel4.Controls.Add(this.btnMoviePlay);
            this.panel4.Controls.Add(this.btnMovieFile);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(392, 19);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(140, 42);
            this.panel4.TabIndex = 0;
            // 
            // btnMovieCopy
            // 
            this.btnMovieCopy.Location = new System.Drawing.Point(99, 3);
            this.btnMovieCopy.Name = "btnMovieCopy";
            this.btnMovieCopy.Size = new System.Drawing.Size(32, 32);
            this.btnMovieCopy.TabIndex = 3;
            this.btnMovieCopy.UseVisualStyleBackColor = true;
            this.btnMovieCopy.Click += new System.EventHandler(this.BtnMovieCopy_Click);
            // 
            // btnMoviePlay
            // 
            this.btnMoviePlay.Location = new System.Drawing.Point(41, 3);
            this.btnMoviePlay.Name = "btnMoviePlay";
            this.btnMoviePlay.Size = new System.Drawing.Size(52, 32);
            this.btnMoviePlay.TabIndex = 2;
            this.btnMoviePlay.Text = "再生";
            this.btnMoviePlay.UseVisualStyleBackColor = true;
            this.btnMoviePlay.Click += new System.EventHandler(this.BtnMoviePlay_Click);
            // 
            // btnMovieFile
            // 
            this.btnMovieFile.Location = new System.Drawing.Point(3, 3);
            this.btnMovieFile.Name = "btnMovieFile";
            this.btnMovieFile.Size = new System.Drawing.Size(32, 32);
            this.btnMovieFile.TabIndex = 1;
            this.btnMovieFile.Text = "...";
            this.btnMovieFile.UseVisualStyleBackColor = true;
            this.btnMovieFile.Click += new System.EventHandler(this.BtnMovieFile_Click);
            // 
            // groupImage
            // 
            this.groupImage.Controls.Add(this.txtImageFileName);
            this.groupImage.Controls.Add(this.panel8);
            this.groupImage.Controls.Add(this.panel3);
            this.groupImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupImage.Location = new System.Drawing.Point(0, 324);
            this.groupImage.Name = "groupImage";
            this.groupImage.Size = new System.Drawing.Size(535, 64);
            this.groupImage.TabIndex = 3;
            this.groupImage.TabStop = false;
            this.groupImage.Text = "画像ファイル";
            // 
            // txtImageFileName
            // 
            this.txtImageFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtImageFileName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtImageFileName.Location = new System.Drawing.Point(3, 29);
            this.txtImageFileName.Name = "txtImageFileName";
            this.txtImageFileName.ReadOnly = true;
            this.txtImageFileName.Size = new System.Drawing.Size(389, 23);
            this.txtImageFileName.TabIndex = 4;
            this.txtImageFileName.TextChanged += new System.EventHandler(this.TxtImageFileName_TextChanged);
            this.txtImageFileName.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileText_Drop);
            this.txtImageFileName.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileText_DragEnter);
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 19);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(389, 10);
            this.panel8.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnImageCopy);
            this.panel3.Controls.Add(this.btnImagePlay);
            this.panel3.Controls.Add(this.btnImageFile);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(392, 19);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(140, 42);
            this.panel3.TabIndex = 0;
            // 
            // btnImageCopy
            // 
            this.btnImageCopy.Location = new System.Drawing.Point(99, 3);
            this.btnImageCopy.Name = "btnImageCopy";
            this.btnImageCopy.Size = new System.Drawing.Size(32, 32);
            this.btnImageCopy.TabIndex = 3;
            this.btnImageCopy.UseVisualStyleBackColor = true;
            this.btnImageCopy.Click += new System.EventHandler(this.BtnImageCopy_Click);
            // 
            // btnImagePlay
            // 
            this.btnImagePlay.Location = new System.Drawing.Point(41, 3);
            this.btnImagePlay.Name = "btnImagePlay";
            this.btnImagePlay.Size = new System.Drawing.Size(52, 32);
            this.btnImagePlay.TabIndex = 2;
            this.btnImagePlay.Text = "表示";
            this.btnImagePlay.UseVisualStyleBackColor = true;
            this.btnImagePlay.Click += new System.EventHandler(this.BtnImagePlay_Click);
            // 
            // btnImageFile
            // 
            this.btnImageFile.Location = new System.Drawing.Point(3, 3);
            this.btnImageFile.Name = "btnImageFile";
            this.btnImageFile.Size = new System.Drawing.Size(32, 32);
            this.btnImageFile.TabIndex = 1;
            this.btnImageFile.Text = "...";
            this.btnImageFile.UseVisualStyleBackColor = true;
            this.btnImageFile.Click += new System.EventHandler(this.BtnImageFile_Click);
            // 
            // groupVoice
            // 
            this.groupVoice.Controls.Add(this.txtVoiceFIleName);
            this.groupVoice.Controls.Add(this.panel7);
            this.groupVoice.Controls.Add(this.panel1);
            this.groupVoice.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupVoice.Location = new System.Drawing.Point(0, 260);
            this.groupVoice.Name = "groupVoice";
            this.groupVoice.Size = new System.Drawing.Size(535, 64);
            this.groupVoice.TabIndex = 2;
            this.groupVoice.TabStop = false;
            this.groupVoice.Text = "音声（ボイス）ファイル";
            // 
            // txtVoiceFIleName
            // 
            this.txtVoiceFIleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVoiceFIleName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtVoiceFIleName.Location = new System.Drawing.Point(3, 29);
            this.txtVoiceFIleName.Name = "txtVoiceFIleName";
            this.txtVoiceFIleName.ReadOnly = true;
            this.txtVoiceFIleName.Size = new System.Drawing.Size(389, 23);
            this.txtVoiceFIleName.TabIndex = 2;
            this.txtVoiceFIleName.TextChanged += new System.EventHandler(this.TxtVoiceFIleName_TextChanged);
            this.txtVoiceFIleName.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileText_Drop);
            this.txtVoiceFIleName.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileText_DragEnter);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 19);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(389, 10);
            this.panel7.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnVoiceCopy);
            this.panel1.Controls.Add(this.btnVoicePlay);
            this.panel1.Controls.Add(this.btnVoiseFile);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(392, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 42);
            this.panel1.TabIndex = 0;
            // 
            // btnVoiceCopy
            // 
            this.btnVoiceCopy.Location = new System.Drawing.Point(99, 3);
            this.btnVoiceCopy.Name = "btnVoiceCopy";
            this.btnVoiceCopy.Size = new System.Drawing.Size(32, 32);
            this.btnVoiceCopy.TabIndex = 2;
            this.btnVoiceCopy.UseVisualStyleBackColor = true;
            this.btnVoiceCopy.Click += new System.EventHandler(this.BtnVoiceCopy_Click);
            // 
            // btnVoicePlay
            // 
            this.btnVoicePlay.Location = new System.Drawing.Point(41, 3);
            this.btnVoicePlay.Name = "btnVoicePlay";
            this.btnVoicePlay.Size = new System.Drawing.Size(52, 32);
            this.btnVoicePlay.TabIndex = 1;
            this.btnVoicePlay.Text = "再生";
            this.btnVoicePlay.UseVisualStyleBackColor = true;
            this.btnVoicePlay.Click += new System.EventHandler(this.BtnVoicePlay_Click);
            // 
            // btnVoiseFile
            // 
            this.btnVoiseFile.Location = new System.Drawing.Point(3, 3);
            this.btnVoiseFile.Name = "btnVoiseFile";
            this.btnVoiseFile.Size = new System.Drawing.Size(32, 32);
            this.btnVoiseFile.TabIndex = 0;
            this.btnVoiseFile.Text = "...";
            this.btnVoiseFile.UseVisualStyleBackColor = true;
            this.btnVoiseFile.Click += new System.EventHandler(this.BtnVoiseFile_Click);
            // 
            // groupScene
            // 
            this.groupScene.Controls.Add(this.groupVoicevox);
            this.groupScene.Controls.Add(this.groupBox2);
            this.groupScene.Controls.Add(this.groupBox1);
            this.groupScene.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupScene.Location = new System.Drawing.Point(0, 0);
            this.groupScene.Name = "groupScene";
            this.groupScene.Size = new System.Drawing.Size(535, 260);
            this.groupScene.TabIndex = 1;
            this.groupScene.TabStop = false;
            this.groupScene.Text = "シーン";
            // 
            // groupVoicevox
            // 
            this.groupVoicevox.Controls.Add(this.linkVoicevox);
            this.groupVoicevox.Controls.Add(this.lblKana);
            this.groupVoicevox.Controls.Add(this.panel2);
            this.groupVoicevox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVoicevox.Enabled = false;
            this.groupVoicevox.Location = new System.Drawing.Point(3, 163);
            this.groupVoicevox.Name = "groupVoicevox";
            this.groupVoicevox.Size = new System.Drawing.Size(529, 94);
            this.groupVoicevox.TabIndex = 5;
            this.groupVoicevox.TabStop = false;
            // 
            // lblKana
            // 
            this.lblKana.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKana.Location = new System.Drawing.Point(3, 57);
            this.lblKana.Name = "lblKana";
            this.lblKana.Size = new System.Drawing.Size(523, 34);
            this.lblKana.TabIndex = 4;
            this.lblKana.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.cbStyle);
            this.panel2.Controls.Add(this.cbSpeakers);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(523, 38);
            this.panel2.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnSynthesis);
            this.panel5.Controls.Add(this.btnQuery);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(320, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(203, 38);
            this.panel5.TabIndex = 5;
            // 
            // btnSynthesis
            // 
            this.btnSynthesis.Location = new System.Drawing.Point(104, 3);
            this.btnSynthesis.Name = "btnSynthesis";
            this.btnSynthesis.Size = new System.Drawing.Size(95, 32);
            this.btnSynthesis.TabIndex = 1;
            this.btnSynthesis.Text = "音声合成";
            this.btnSynthesis.UseVisualStyleBackColor = true;
            this.btnSynthesis.Click += new System.EventHandler(this.BtnSynthesis_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(3, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(95, 32);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "セリフ生成";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.BtnQuery_Click);
            // 
            // cbStyle
            // 
            this.cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStyle.FormattingEnabled = true;
            this.cbStyle.Location = new System.Drawing.Point(213, 8);
            this.cbStyle.Name = "cbStyle";
            this.cbStyle.Size = new System.Drawing.Size(101, 24);
            this.cbStyle.TabIndex = 4;
            this.cbStyle.SelectedIndexChanged += new System.EventHandler(this.CbStyle_SelectedIndexChanged);
            // 
            // cbSpeakers
            // 
            this.cbSpeakers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpeakers.FormattingEnabled = true;
            this.cbSpeakers.Location = new System.Drawing.Point(3, 8);
            this.cbSpeakers.Name = "cbSpeakers";
            this.cbSpeakers.Size = new System.Drawing.Size(204, 24);
            this.cbSpeakers.TabIndex = 3;
            this.cbSpeakers.SelectedIndexChanged += new System.EventHandler(this.CbSpeakers_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtDialogue);
            this.groupBox2.Controls.Add(this.panel10);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(529, 92);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "セリフ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtScene);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(529, 52);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "名称";
            // 
            // txtScene
            // 
            this.txtScene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtScene.Location = new System.Drawing.Point(3, 19);
            this.txtScene.Name = "txtScene";
            this.txtScene.Size = new System.Drawing.Size(523, 23);
            this.txtScene.TabIndex = 0;
            this.txtScene.TextChanged += new System.EventHandler(this.TxtScene_TextChanged);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.btnDialogueCopy);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(463, 19);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(63, 70);
            this.panel10.TabIndex = 1;
            // 
            // txtDialogue
            // 
            this.txtDialogue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDialogue.Location = new System.Drawing.Point(3, 19);
            this.txtDialogue.Multiline = true;
            this.txtDialogue.Name = "txtDialogue";
            this.txtDialogue.Size = new System.Drawing.Size(460, 70);
            this.txtDialogue.TabIndex = 2;
            this.txtDialogue.TextChanged += new System.EventHandler(this.TxtDialogue_TextChanged);
            // 
            // btnDialogueCopy
            // 
            this.btnDialogueCopy.Location = new System.Drawing.Point(3, 35);
            this.btnDialogueCopy.Name = "btnDialogueCopy";
            this.btnDialogueCopy.Size = new System.Drawing.Size(52, 32);
            this.btnDialogueCopy.TabIndex = 2;
            this.btnDialogueCopy.Text = "Copy";
            this.btnDialogueCopy.UseVisualStyleBackColor = true;
            this.btnDialogueCopy.Click += new System.EventHandler(this.BtnDialogueCopy_Click);
            // 
            // linkVoicevox
            // 
            this.linkVoicevox.AutoSize = true;
            this.linkVoicevox.Location = new System.Drawing.Point(6, 3);
            this.linkVoicevox.Name = "linkVoicevox";
            this.linkVoicevox.Size = new System.Drawing.Size(84, 16);
            this.linkVoicevox.TabIndex = 5;
            this.linkVoicevox.TabStop = true;
            this.linkVoicevox.Text = "VOICEVOX";
            this.linkVoicevox.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkVoicevox_LinkClicked);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "StoryVideo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.panelCommand.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.groupMovie.ResumeLayout(false);
            this.groupMovie.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupImage.ResumeLayout(false);
            this.groupImage.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupVoice.ResumeLayout(false);
            this.groupVoice.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupScene.ResumeLayout(false);
            this.groupVoicevox.ResumeLayout(false);
            this.groupVoicevox.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuConfig;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuHelpDonation;
        private System.Windows.Forms.ToolStripMenuItem menuHelpNew;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuHelpAbout;
        private System.Windows.Forms.ToolStripMenuItem menuConfigConfig;
        private System.Windows.Forms.GroupBox groupScene;
        private System.Windows.Forms.GroupBox groupMovie;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupImage;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupVoice;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnMovieFile;
        private System.Windows.Forms.Button btnImageFile;
        private System.Windows.Forms.Button btnVoiseFile;
        private System.Windows.Forms.Panel panelCommand;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtMovieFileName;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button btnMoviePlay;
        private System.Windows.Forms.TextBox txtImageFileName;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnImagePlay;
        private System.Windows.Forms.TextBox txtVoiceFIleName;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnVoicePlay;
        private System.Windows.Forms.ToolStripMenuItem menuScene;
        private System.Windows.Forms.GroupBox groupVoicevox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtScene;
        private System.Windows.Forms.ToolStripMenuItem menuSceneAdd;
        private System.Windows.Forms.ToolStripMenuItem menuSceneDelete;
        private System.Windows.Forms.ToolStripMenuItem menuFileNew;
        private System.Windows.Forms.ToolStripMenuItem menuFileOpen;
        private System.Windows.Forms.ToolStripMenuItem menuFileOverSave;
        private System.Windows.Forms.ToolStripMenuItem menuFileAsSave;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuFileExit;
        private System.Windows.Forms.ToolStripMenuItem menuFileSpeaker;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cbStyle;
        private System.Windows.Forms.ComboBox cbSpeakers;
        private System.Windows.Forms.Label lblKana;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnSynthesis;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnMovieCopy;
        private System.Windows.Forms.Button btnImageCopy;
        private System.Windows.Forms.Button btnVoiceCopy;
        private System.Windows.Forms.TextBox txtDialogue;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnDialogueCopy;
        private System.Windows.Forms.LinkLabel linkVoicevox;
    }
}
