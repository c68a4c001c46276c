namespace valroria
{
    partial class frmDashboard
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboard));
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnConBeamDesigner = new DevExpress.XtraBars.BarButtonItem();
            this.btnWallToSurfaceLoads = new DevExpress.XtraBars.BarButtonItem();
            this.btnWallToLinearLoads = new DevExpress.XtraBars.BarButtonItem();
            this.btnBaseShearCalculator = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateLCEnvelope = new DevExpress.XtraBars.BarButtonItem();
            this.btnStoreyDriftCheck = new DevExpress.XtraBars.BarButtonItem();
            this.btnDynamicBaseShearScaling = new DevExpress.XtraBars.BarButtonItem();
            this.btnReinforcementQtyCalculator = new DevExpress.XtraBars.BarButtonItem();
            this.btnYouTube = new DevExpress.XtraBars.BarButtonItem();
            this.btnLinkedIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnFacebook = new DevExpress.XtraBars.BarButtonItem();
            this.btnBlogspot = new DevExpress.XtraBars.BarButtonItem();
            this.btnWhatsApp = new DevExpress.XtraBars.BarButtonItem();
            this.btnGmail = new DevExpress.XtraBars.BarButtonItem();
            this.btnYouTubeCommunity = new DevExpress.XtraBars.BarButtonItem();
            this.btnHistory = new DevExpress.XtraBars.BarStaticItem();
            this.btnRegistration = new DevExpress.XtraBars.BarButtonItem();
            this.btnPDeltaCheck = new DevExpress.XtraBars.BarButtonItem();
            this.btnSDCCalc = new DevExpress.XtraBars.BarButtonItem();
            this.btnCrackWidthCalculator = new DevExpress.XtraBars.BarButtonItem();
            this.btnLotBearingPlotter = new DevExpress.XtraBars.BarButtonItem();
            this.btnBeamSectionDesigner = new DevExpress.XtraBars.BarButtonItem();
            this.btnSDCCalculator = new DevExpress.XtraBars.BarButtonItem();
            this.btnYouTubeChannel = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopyPCID = new DevExpress.XtraBars.BarButtonItem();
            this.btnHCSStrandsElongation1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPVLLoopConnection = new DevExpress.XtraBars.BarButtonItem();
            this.btnSteelBaseplateAndAnchorage = new DevExpress.XtraBars.BarButtonItem();
            this.btnSeismicDriftCheck = new DevExpress.XtraBars.BarButtonItem();
            this.btnShearWallDesign = new DevExpress.XtraBars.BarButtonItem();
            this.btnShearwallDowel = new DevExpress.XtraBars.BarButtonItem();
            this.btnFireRatingofWall = new DevExpress.XtraBars.BarButtonItem();
            this.btnUValueofSlab = new DevExpress.XtraBars.BarButtonItem();
            this.btnUValueofWall = new DevExpress.XtraBars.BarButtonItem();
            this.btnPVLLoopConnection1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAgreement = new DevExpress.XtraBars.BarButtonItem();
            this.barTermsAndConditions = new DevExpress.XtraBars.BarButtonItem();
            this.btnTerms_Conditions = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSlabPortion = new DevExpress.XtraBars.BarButtonItem();
            this.btnSlabFlanges = new DevExpress.XtraBars.BarButtonItem();
            this.btnSlabFlanges2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnMinimumBeamDepth = new DevExpress.XtraBars.BarButtonItem();
            this.btnConSectionChecker = new DevExpress.XtraBars.BarButtonItem();
            this.btnWallLoadsCalculator = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenNodeLabelExtractor = new DevExpress.XtraBars.BarButtonItem();
            this.btnIntermediateHeightCalculator = new DevExpress.XtraBars.BarButtonItem();
            this.btnConcreteProportion = new DevExpress.XtraBars.BarButtonItem();
            this.btnConcreteBeam = new DevExpress.XtraBars.BarButtonItem();
            this.btnColumnEstimate = new DevExpress.XtraBars.BarButtonItem();
            this.brnSlabEstimate = new DevExpress.XtraBars.BarButtonItem();
            this.btnLotPlotter = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnJustColorPicker = new DevExpress.XtraBars.BarButtonItem();
            this.btnRCMBuilder = new DevExpress.XtraBars.BarButtonItem();
            this.btnRebarQtyCalculator = new DevExpress.XtraBars.BarButtonItem();
            this.btnDevLength = new DevExpress.XtraBars.BarButtonItem();
            this.btnSimpleBeam_UniformlyDistributedLoad = new DevExpress.XtraBars.BarButtonItem();
            this.btnSTAADColumnRebarExtractor = new DevExpress.XtraBars.BarButtonItem();
            this.btnSTAADShearwallRebarExtractor = new DevExpress.XtraBars.BarButtonItem();
            this.rbnLevel1Tools = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnLevel2Tools = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnLevel3Tools = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnRegister = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.btnRegister = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.btnHCSStrandsElongation = new DevExpress.XtraBars.BarButtonItem();
            this.btnTorsionalIrregularityCheck = new DevExpress.XtraBars.BarButtonItem();
            this.btnAnalysisDesignNSCP2015 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSTAADBaseReactionExtractor = new DevExpress.XtraBars.BarButtonItem();
            this.btnBaseShearExtractor = new DevExpress.XtraBars.BarButtonItem();
            this.btnCrackWidth = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemButtonEdit1
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // ribbon
            // 
            this.ribbon.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnConBeamDesigner,
            this.btnWallToSurfaceLoads,
            this.btnWallToLinearLoads,
            this.btnBaseShearCalculator,
            this.btnCreateLCEnvelope,
            this.btnStoreyDriftCheck,
            this.btnDynamicBaseShearScaling,
            this.btnReinforcementQtyCalculator,
            this.btnYouTube,
            this.btnLinkedIn,
            this.btnFacebook,
            this.btnBlogspot,
            this.btnWhatsApp,
            this.btnGmail,
            this.btnYouTubeCommunity,
            this.btnHistory,
            this.btnRegistration,
            this.btnPDeltaCheck,
            this.btnSDCCalc,
            this.btnCrackWidthCalculator,
            this.btnLotBearingPlotter,
            this.btnBeamSectionDesigner,
            this.btnSDCCalculator,
            this.btnYouTubeChannel,
            this.btnCopyPCID,
            this.btnHCSStrandsElongation1,
            this.btnPVLLoopConnection,
            this.btnSteelBaseplateAndAnchorage,
            this.btnSeismicDriftCheck,
            this.btnShearWallDesign,
            this.btnShearwallDowel,
            this.btnFireRatingofWall,
            this.btnUValueofSlab,
            this.btnUValueofWall,
            this.btnPVLLoopConnection1,
            this.btnAgreement,
            this.barTermsAndConditions,
            this.btnTerms_Conditions,
            this.barButtonItem1,
            this.btnSlabPortion,
            this.btnSlabFlanges,
            this.btnSlabFlanges2,
            this.btnMinimumBeamDepth,
            this.btnConSectionChecker,
            this.btnWallLoadsCalculator,
            this.btnOpenNodeLabelExtractor,
            this.btnIntermediateHeightCalculator,
            this.btnConcreteProportion,
            this.btnConcreteBeam,
            this.btnColumnEstimate,
            this.brnSlabEstimate,
            this.btnLotPlotter,
            this.barSubItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.btnJustColorPicker,
            this.btnRCMBuilder,
            this.btnRebarQtyCalculator,
            this.btnDevLength,
            this.btnSimpleBeam_UniformlyDistributedLoad,
            this.btnSTAADColumnRebarExtractor,
            this.btnSTAADShearwallRebarExtractor,
            this.btnSTAADBaseReactionExtractor,
            this.btnBaseShearExtractor,
            this.btnCrackWidth});
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.MaxItemId = 128;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.PageHeaderItemLinks.Add(this.btnHistory);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnLevel1Tools,
            this.rbnLevel2Tools,
            this.rbnLevel3Tools,
            this.rbnRegister});
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnConBeamDesigner
            // 
            resources.ApplyResources(this.btnConBeamDesigner, "btnConBeamDesigner");
            this.btnConBeamDesigner.Id = 1;
            this.btnConBeamDesigner.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConBeamDesigner.ImageOptions.Image")));
            this.btnConBeamDesigner.Name = "btnConBeamDesigner";
            this.btnConBeamDesigner.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnConBeamDesigner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConBeamDesigner_ItemClick);
            // 
            // btnWallToSurfaceLoads
            // 
            this.btnWallToSurfaceLoads.Id = 91;
            this.btnWallToSurfaceLoads.Name = "btnWallToSurfaceLoads";
            // 
            // btnWallToLinearLoads
            // 
            this.btnWallToLinearLoads.Id = 92;
            this.btnWallToLinearLoads.Name = "btnWallToLinearLoads";
            // 
            // btnBaseShearCalculator
            // 
            resources.ApplyResources(this.btnBaseShearCalculator, "btnBaseShearCalculator");
            this.btnBaseShearCalculator.Id = 7;
            this.btnBaseShearCalculator.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseShearCalculator.ImageOptions.Image")));
            this.btnBaseShearCalculator.Name = "btnBaseShearCalculator";
            this.btnBaseShearCalculator.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnBaseShearCalculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBaseShearCalculator_ItemClick);
            // 
            // btnCreateLCEnvelope
            // 
            resources.ApplyResources(this.btnCreateLCEnvelope, "btnCreateLCEnvelope");
            this.btnCreateLCEnvelope.Id = 8;
            this.btnCreateLCEnvelope.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateLCEnvelope.ImageOptions.Image")));
            this.btnCreateLCEnvelope.Name = "btnCreateLCEnvelope";
            this.btnCreateLCEnvelope.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnCreateLCEnvelope.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateLCEnvelope_ItemClick);
            // 
            // btnStoreyDriftCheck
            // 
            resources.ApplyResources(this.btnStoreyDriftCheck, "btnStoreyDriftCheck");
            this.btnStoreyDriftCheck.Id = 10;
            this.btnStoreyDriftCheck.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStoreyDriftCheck.ImageOptions.Image")));
            this.btnStoreyDriftCheck.Name = "btnStoreyDriftCheck";
            this.btnStoreyDriftCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStoreyDriftCheck_ItemClick);
            // 
            // btnDynamicBaseShearScaling
            // 
            resources.ApplyResources(this.btnDynamicBaseShearScaling, "btnDynamicBaseShearScaling");
            this.btnDynamicBaseShearScaling.Id = 11;
            this.btnDynamicBaseShearScaling.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDynamicBaseShearScaling.ImageOptions.Image")));
            this.btnDynamicBaseShearScaling.Name = "btnDynamicBaseShearScaling";
            this.btnDynamicBaseShearScaling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDynamicBaseShearScaling_ItemClick);
            // 
            // btnReinforcementQtyCalculator
            // 
            this.btnReinforcementQtyCalculator.Id = 119;
            this.btnReinforcementQtyCalculator.Name = "btnReinforcementQtyCalculator";
            // 
            // btnYouTube
            // 
            resources.ApplyResources(this.btnYouTube, "btnYouTube");
            this.btnYouTube.Id = 23;
            this.btnYouTube.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYouTube.ImageOptions.Image")));
            this.btnYouTube.Name = "btnYouTube";
            this.btnYouTube.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYouTube_ItemClick);
            // 
            // btnLinkedIn
            // 
            resources.ApplyResources(this.btnLinkedIn, "btnLinkedIn");
            this.btnLinkedIn.Id = 24;
            this.btnLinkedIn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLinkedIn.ImageOptions.Image")));
            this.btnLinkedIn.Name = "btnLinkedIn";
            this.btnLinkedIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLinkedIn_ItemClick);
            // 
            // btnFacebook
            // 
            resources.ApplyResources(this.btnFacebook, "btnFacebook");
            this.btnFacebook.Id = 25;
            this.btnFacebook.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFacebook.ImageOptions.Image")));
            this.btnFacebook.Name = "btnFacebook";
            this.btnFacebook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFacebook_ItemClick);
            // 
            // btnBlogspot
            // 
            resources.ApplyResources(this.btnBlogspot, "btnBlogspot");
            this.btnBlogspot.Id = 26;
            this.btnBlogspot.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBlogspot.ImageOptions.Image")));
            this.btnBlogspot.Name = "btnBlogspot";
            this.btnBlogspot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBlogspot_ItemClick);
            // 
            // btnWhatsApp
            // 
            resources.ApplyResources(this.btnWhatsApp, "btnWhatsApp");
            this.btnWhatsApp.Id = 27;
            this.btnWhatsApp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWhatsApp.ImageOptions.Image")));
            this.btnWhatsApp.Name = "btnWhatsApp";
            this.btnWhatsApp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWhatsApp_ItemClick);
            // 
            // btnGmail
            // 
            resources.ApplyResources(this.btnGmail, "btnGmail");
            this.btnGmail.Id = 28;
            this.btnGmail.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGmail.ImageOptions.Image")));
            this.btnGmail.Name = "btnGmail";
            this.btnGmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGmail_ItemClick);
            // 
            // btnYouTubeCommunity
            // 
            resources.ApplyResources(this.btnYouTubeCommunity, "btnYouTubeCommunity");
            this.btnYouTubeCommunity.Id = 29;
            this.btnYouTubeCommunity.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYouTubeCommunity.ImageOptions.SvgImage")));
            this.btnYouTubeCommunity.Name = "btnYouTubeCommunity";
            this.btnYouTubeCommunity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYouTubeCommunity_ItemClick);
            // 
            // btnHistory
            // 
            resources.ApplyResources(this.btnHistory, "btnHistory");
            this.btnHistory.Id = 33;
            this.btnHistory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHistory.ImageOptions.SvgImage")));
            this.btnHistory.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnHistory.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHistory_ItemClick);
            // 
            // btnRegistration
            // 
            resources.ApplyResources(this.btnRegistration, "btnRegistration");
            this.btnRegistration.Id = 35;
            this.btnRegistration.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRegistration.ImageOptions.Image")));
            this.btnRegistration.Name = "btnRegistration";
            this.btnRegistration.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRegistration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRegistration_ItemClick);
            // 
            // btnPDeltaCheck
            // 
            resources.ApplyResources(this.btnPDeltaCheck, "btnPDeltaCheck");
            this.btnPDeltaCheck.Id = 36;
            this.btnPDeltaCheck.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPDeltaCheck.ImageOptions.Image")));
            this.btnPDeltaCheck.Name = "btnPDeltaCheck";
            this.btnPDeltaCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPDeltaCheck_ItemClick_1);
            // 
            // btnSDCCalc
            // 
            resources.ApplyResources(this.btnSDCCalc, "btnSDCCalc");
            this.btnSDCCalc.Id = 39;
            this.btnSDCCalc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSDCCalc.ImageOptions.Image")));
            this.btnSDCCalc.Name = "btnSDCCalc";
            this.btnSDCCalc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSDCCalc_ItemClick);
            // 
            // btnCrackWidthCalculator
            // 
            resources.ApplyResources(this.btnCrackWidthCalculator, "btnCrackWidthCalculator");
            this.btnCrackWidthCalculator.Id = 40;
            this.btnCrackWidthCalculator.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCrackWidthCalculator.ImageOptions.Image")));
            this.btnCrackWidthCalculator.Name = "btnCrackWidthCalculator";
            this.btnCrackWidthCalculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCrackWidthCalculator_ItemClick_1);
            // 
            // btnLotBearingPlotter
            // 
            this.btnLotBearingPlotter.Id = 103;
            this.btnLotBearingPlotter.Name = "btnLotBearingPlotter";
            // 
            // btnBeamSectionDesigner
            // 
            resources.ApplyResources(this.btnBeamSectionDesigner, "btnBeamSectionDesigner");
            this.btnBeamSectionDesigner.Id = 45;
            this.btnBeamSectionDesigner.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBeamSectionDesigner.ImageOptions.Image")));
            this.btnBeamSectionDesigner.Name = "btnBeamSectionDesigner";
            this.btnBeamSectionDesigner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeamSectionDesigner_ItemClick);
            // 
            // btnSDCCalculator
            // 
            resources.ApplyResources(this.btnSDCCalculator, "btnSDCCalculator");
            this.btnSDCCalculator.Id = 47;
            this.btnSDCCalculator.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSDCCalculator.ImageOptions.Image")));
            this.btnSDCCalculator.Name = "btnSDCCalculator";
            this.btnSDCCalculator.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnSDCCalculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSDCCalculator_ItemClick_1);
            // 
            // btnYouTubeChannel
            // 
            this.btnYouTubeChannel.Id = 78;
            this.btnYouTubeChannel.Name = "btnYouTubeChannel";
            // 
            // btnCopyPCID
            // 
            resources.ApplyResources(this.btnCopyPCID, "btnCopyPCID");
            this.btnCopyPCID.Id = 52;
            this.btnCopyPCID.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCopyPCID.ImageOptions.LargeImage")));
            this.btnCopyPCID.Name = "btnCopyPCID";
            this.btnCopyPCID.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnCopyPCID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopyPCID_ItemClick);
            // 
            // btnHCSStrandsElongation1
            // 
            resources.ApplyResources(this.btnHCSStrandsElongation1, "btnHCSStrandsElongation1");
            this.btnHCSStrandsElongation1.Id = 53;
            this.btnHCSStrandsElongation1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHCSStrandsElongation1.ImageOptions.Image")));
            this.btnHCSStrandsElongation1.Name = "btnHCSStrandsElongation1";
            this.btnHCSStrandsElongation1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnHCSStrandsElongation1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHCSStrandsElongation1_ItemClick);
            // 
            // btnPVLLoopConnection
            // 
            resources.ApplyResources(this.btnPVLLoopConnection, "btnPVLLoopConnection");
            this.btnPVLLoopConnection.Id = 60;
            this.btnPVLLoopConnection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPVLLoopConnection.ImageOptions.Image")));
            this.btnPVLLoopConnection.Name = "btnPVLLoopConnection";
            this.btnPVLLoopConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPVLLoopConnection1_ItemClick);
            // 
            // btnSteelBaseplateAndAnchorage
            // 
            resources.ApplyResources(this.btnSteelBaseplateAndAnchorage, "btnSteelBaseplateAndAnchorage");
            this.btnSteelBaseplateAndAnchorage.Id = 61;
            this.btnSteelBaseplateAndAnchorage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSteelBaseplateAndAnchorage.ImageOptions.Image")));
            this.btnSteelBaseplateAndAnchorage.Name = "btnSteelBaseplateAndAnchorage";
            this.btnSteelBaseplateAndAnchorage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSteelBaseplateAndAnchorage_ItemClick);
            // 
            // btnSeismicDriftCheck
            // 
            resources.ApplyResources(this.btnSeismicDriftCheck, "btnSeismicDriftCheck");
            this.btnSeismicDriftCheck.Id = 62;
            this.btnSeismicDriftCheck.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSeismicDriftCheck.ImageOptions.Image")));
            this.btnSeismicDriftCheck.Name = "btnSeismicDriftCheck";
            this.btnSeismicDriftCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSeismicDriftCheck_ItemClick_1);
            // 
            // btnShearWallDesign
            // 
            resources.ApplyResources(this.btnShearWallDesign, "btnShearWallDesign");
            this.btnShearWallDesign.Id = 63;
            this.btnShearWallDesign.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnShearWallDesign.ImageOptions.Image")));
            this.btnShearWallDesign.Name = "btnShearWallDesign";
            this.btnShearWallDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShearWallDesign_ItemClick);
            // 
            // btnShearwallDowel
            // 
            resources.ApplyResources(this.btnShearwallDowel, "btnShearwallDowel");
            this.btnShearwallDowel.Id = 64;
            this.btnShearwallDowel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnShearwallDowel.ImageOptions.Image")));
            this.btnShearwallDowel.Name = "btnShearwallDowel";
            this.btnShearwallDowel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShearwallDowel_ItemClick);
            // 
            // btnFireRatingofWall
            // 
            resources.ApplyResources(this.btnFireRatingofWall, "btnFireRatingofWall");
            this.btnFireRatingofWall.Id = 65;
            this.btnFireRatingofWall.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFireRatingofWall.ImageOptions.Image")));
            this.btnFireRatingofWall.Name = "btnFireRatingofWall";
            this.btnFireRatingofWall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFireRatingofWall_ItemClick);
            // 
            // btnUValueofSlab
            // 
            resources.ApplyResources(this.btnUValueofSlab, "btnUValueofSlab");
            this.btnUValueofSlab.Id = 66;
            this.btnUValueofSlab.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUValueofSlab.ImageOptions.Image")));
            this.btnUValueofSlab.Name = "btnUValueofSlab";
            this.btnUValueofSlab.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUValueofSlab_ItemClick);
            // 
            // btnUValueofWall
            // 
            resources.ApplyResources(this.btnUValueofWall, "btnUValueofWall");
            this.btnUValueofWall.Id = 67;
            this.btnUValueofWall.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUValueofWall.ImageOptions.Image")));
            this.btnUValueofWall.Name = "btnUValueofWall";
            this.btnUValueofWall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUValueofWall_ItemClick);
            // 
            // btnPVLLoopConnection1
            // 
            resources.ApplyResources(this.btnPVLLoopConnection1, "btnPVLLoopConnection1");
            this.btnPVLLoopConnection1.Id = 68;
            this.btnPVLLoopConnection1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPVLLoopConnection1.ImageOptions.Image")));
            this.btnPVLLoopConnection1.Name = "btnPVLLoopConnection1";
            this.btnPVLLoopConnection1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPVLLoopConnection1_ItemClick);
            // 
            // btnAgreement
            // 
            this.btnAgreement.Id = 72;
            this.btnAgreement.Name = "btnAgreement";
            // 
            // barTermsAndConditions
            // 
            resources.ApplyResources(this.barTermsAndConditions, "barTermsAndConditions");
            this.barTermsAndConditions.Id = 71;
            this.barTermsAndConditions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barTermsAndConditions.ImageOptions.SvgImage")));
            this.barTermsAndConditions.Name = "barTermsAndConditions";
            this.barTermsAndConditions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTermsAndConditions_ItemClick);
            // 
            // btnTerms_Conditions
            // 
            resources.ApplyResources(this.btnTerms_Conditions, "btnTerms_Conditions");
            this.btnTerms_Conditions.Id = 73;
            this.btnTerms_Conditions.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTerms_Conditions.ImageOptions.LargeImage")));
            this.btnTerms_Conditions.Name = "btnTerms_Conditions";
            this.btnTerms_Conditions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTerms_Conditions_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 75;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnSlabPortion
            // 
            resources.ApplyResources(this.btnSlabPortion, "btnSlabPortion");
            this.btnSlabPortion.Id = 76;
            this.btnSlabPortion.Name = "btnSlabPortion";
            // 
            // btnSlabFlanges
            // 
            this.btnSlabFlanges.Id = 80;
            this.btnSlabFlanges.Name = "btnSlabFlanges";
            // 
            // btnSlabFlanges2
            // 
            resources.ApplyResources(this.btnSlabFlanges2, "btnSlabFlanges2");
            this.btnSlabFlanges2.Id = 79;
            this.btnSlabFlanges2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSlabFlanges2.ImageOptions.Image")));
            this.btnSlabFlanges2.Name = "btnSlabFlanges2";
            this.btnSlabFlanges2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnSlabFlanges2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSlabFlanges2_ItemClick);
            // 
            // btnMinimumBeamDepth
            // 
            resources.ApplyResources(this.btnMinimumBeamDepth, "btnMinimumBeamDepth");
            this.btnMinimumBeamDepth.Id = 86;
            this.btnMinimumBeamDepth.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMinimumBeamDepth.ImageOptions.Image")));
            this.btnMinimumBeamDepth.Name = "btnMinimumBeamDepth";
            this.btnMinimumBeamDepth.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMinimumBeamDepth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMinimumBeamDepth_ItemClick);
            // 
            // btnConSectionChecker
            // 
            resources.ApplyResources(this.btnConSectionChecker, "btnConSectionChecker");
            this.btnConSectionChecker.Id = 88;
            this.btnConSectionChecker.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConSectionChecker.ImageOptions.Image")));
            this.btnConSectionChecker.Name = "btnConSectionChecker";
            this.btnConSectionChecker.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnConSectionChecker.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConSectionChecker_ItemClick);
            // 
            // btnWallLoadsCalculator
            // 
            resources.ApplyResources(this.btnWallLoadsCalculator, "btnWallLoadsCalculator");
            this.btnWallLoadsCalculator.Id = 94;
            this.btnWallLoadsCalculator.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWallLoadsCalculator.ImageOptions.Image")));
            this.btnWallLoadsCalculator.Name = "btnWallLoadsCalculator";
            this.btnWallLoadsCalculator.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnWallLoadsCalculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWallLoadsCalculator_ItemClick);
            // 
            // btnOpenNodeLabelExtractor
            // 
            resources.ApplyResources(this.btnOpenNodeLabelExtractor, "btnOpenNodeLabelExtractor");
            this.btnOpenNodeLabelExtractor.Id = 96;
            this.btnOpenNodeLabelExtractor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenNodeLabelExtractor.ImageOptions.Image")));
            this.btnOpenNodeLabelExtractor.Name = "btnOpenNodeLabelExtractor";
            this.btnOpenNodeLabelExtractor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnOpenNodeLabelExtractor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenNodeLabelExtractor_ItemClick);
            // 
            // btnIntermediateHeightCalculator
            // 
            resources.ApplyResources(this.btnIntermediateHeightCalculator, "btnIntermediateHeightCalculator");
            this.btnIntermediateHeightCalculator.Id = 97;
            this.btnIntermediateHeightCalculator.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIntermediateHeightCalculator.ImageOptions.Image")));
            this.btnIntermediateHeightCalculator.Name = "btnIntermediateHeightCalculator";
            this.btnIntermediateHeightCalculator.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnIntermediateHeightCalculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIntermediateHeightCalculator_ItemClick);
            // 
            // btnConcreteProportion
            // 
            resources.ApplyResources(this.btnConcreteProportion, "btnConcreteProportion");
            this.btnConcreteProportion.Id = 98;
            this.btnConcreteProportion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConcreteProportion.ImageOptions.Image")));
            this.btnConcreteProportion.Name = "btnConcreteProportion";
            this.btnConcreteProportion.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnConcreteProportion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConcreteProportion_ItemClick);
            // 
            // btnConcreteBeam
            // 
            resources.ApplyResources(this.btnConcreteBeam, "btnConcreteBeam");
            this.btnConcreteBeam.Id = 99;
            this.btnConcreteBeam.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConcreteBeam.ImageOptions.Image")));
            this.btnConcreteBeam.Name = "btnConcreteBeam";
            this.btnConcreteBeam.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnConcreteBeam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConcreteBeam_ItemClick);
            // 
            // btnColumnEstimate
            // 
            resources.ApplyResources(this.btnColumnEstimate, "btnColumnEstimate");
            this.btnColumnEstimate.Id = 100;
            this.btnColumnEstimate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnColumnEstimate.ImageOptions.Image")));
            this.btnColumnEstimate.Name = "btnColumnEstimate";
            this.btnColumnEstimate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnColumnEstimate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnColumnEstimate_ItemClick);
            // 
            // brnSlabEstimate
            // 
            resources.ApplyResources(this.brnSlabEstimate, "brnSlabEstimate");
            this.brnSlabEstimate.Id = 101;
            this.brnSlabEstimate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("brnSlabEstimate.ImageOptions.Image")));
            this.brnSlabEstimate.Name = "brnSlabEstimate";
            this.brnSlabEstimate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brnSlabEstimate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brnSlabEstimate_ItemClick);
            // 
            // btnLotPlotter
            // 
            resources.ApplyResources(this.btnLotPlotter, "btnLotPlotter");
            this.btnLotPlotter.Id = 102;
            this.btnLotPlotter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLotPlotter.ImageOptions.Image")));
            this.btnLotPlotter.Name = "btnLotPlotter";
            this.btnLotPlotter.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnLotPlotter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLotPlotter_ItemClick);
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 105;
            this.barSubItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem1.ImageOptions.SvgImage")));
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 106;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 107;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // btnJustColorPicker
            // 
            resources.ApplyResources(this.btnJustColorPicker, "btnJustColorPicker");
            this.btnJustColorPicker.Id = 114;
            this.btnJustColorPicker.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnJustColorPicker.ImageOptions.Image")));
            this.btnJustColorPicker.Name = "btnJustColorPicker";
            this.btnJustColorPicker.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnJustColorPicker.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnJustColorPicker_ItemClick);
            // 
            // btnRCMBuilder
            // 
            resources.ApplyResources(this.btnRCMBuilder, "btnRCMBuilder");
            this.btnRCMBuilder.Id = 116;
            this.btnRCMBuilder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRCMBuilder.ImageOptions.Image")));
            this.btnRCMBuilder.Name = "btnRCMBuilder";
            this.btnRCMBuilder.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRCMBuilder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRCMBuilder_ItemClick);
            // 
            // btnRebarQtyCalculator
            // 
            resources.ApplyResources(this.btnRebarQtyCalculator, "btnRebarQtyCalculator");
            this.btnRebarQtyCalculator.Id = 120;
            this.btnRebarQtyCalculator.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRebarQtyCalculator.ImageOptions.Image")));
            this.btnRebarQtyCalculator.Name = "btnRebarQtyCalculator";
            this.btnRebarQtyCalculator.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRebarQtyCalculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRebarQtyCalculator_ItemClick);
            // 
            // btnDevLength
            // 
            resources.ApplyResources(this.btnDevLength, "btnDevLength");
            this.btnDevLength.Id = 121;
            this.btnDevLength.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDevLength.ImageOptions.Image")));
            this.btnDevLength.Name = "btnDevLength";
            this.btnDevLength.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDevLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDevLength_ItemClick);
            // 
            // btnSimpleBeam_UniformlyDistributedLoad
            // 
            resources.ApplyResources(this.btnSimpleBeam_UniformlyDistributedLoad, "btnSimpleBeam_UniformlyDistributedLoad");
            this.btnSimpleBeam_UniformlyDistributedLoad.Id = 122;
            this.btnSimpleBeam_UniformlyDistributedLoad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSimpleBeam_UniformlyDistributedLoad.ImageOptions.Image")));
            this.btnSimpleBeam_UniformlyDistributedLoad.Name = "btnSimpleBeam_UniformlyDistributedLoad";
            this.btnSimpleBeam_UniformlyDistributedLoad.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSimpleBeam_UniformlyDistributedLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSimpleBeam_UniformlyDistributedLoad_ItemClick);
            // 
            // btnSTAADColumnRebarExtractor
            // 
            resources.ApplyResources(this.btnSTAADColumnRebarExtractor, "btnSTAADColumnRebarExtractor");
            this.btnSTAADColumnRebarExtractor.Id = 123;
            this.btnSTAADColumnRebarExtractor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSTAADColumnRebarExtractor.ImageOptions.Image")));
            this.btnSTAADColumnRebarExtractor.Name = "btnSTAADColumnRebarExtractor";
            this.btnSTAADColumnRebarExtractor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSTAADColumnRebarExtractor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSTAADColumnRebarExtractor_ItemClick);
            // 
            // btnSTAADShearwallRebarExtractor
            // 
            resources.ApplyResources(this.btnSTAADShearwallRebarExtractor, "btnSTAADShearwallRebarExtractor");
            this.btnSTAADShearwallRebarExtractor.Id = 124;
            this.btnSTAADShearwallRebarExtractor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSTAADShearwallRebarExtractor.ImageOptions.Image")));
            this.btnSTAADShearwallRebarExtractor.Name = "btnSTAADShearwallRebarExtractor";
            this.btnSTAADShearwallRebarExtractor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSTAADShearwallRebarExtractor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSTAADShearwallRebarExtractor_ItemClick);
            // 
            // rbnLevel1Tools
            // 
            this.rbnLevel1Tools.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5});
            this.rbnLevel1Tools.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbnLevel1Tools.ImageOptions.SvgImage")));
            this.rbnLevel1Tools.Name = "rbnLevel1Tools";
            resources.ApplyResources(this.rbnLevel1Tools, "rbnLevel1Tools");
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnConSectionChecker);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnRebarQtyCalculator);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            resources.ApplyResources(this.ribbonPageGroup5, "ribbonPageGroup5");
            // 
            // rbnLevel2Tools
            // 
            this.rbnLevel2Tools.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup16,
            this.ribbonPageGroup13,
            this.ribbonPageGroup4});
            this.rbnLevel2Tools.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbnLevel2Tools.ImageOptions.SvgImage")));
            this.rbnLevel2Tools.Name = "rbnLevel2Tools";
            resources.ApplyResources(this.rbnLevel2Tools, "rbnLevel2Tools");
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.btnLotPlotter);
            this.ribbonPageGroup16.ItemLinks.Add(this.btnMinimumBeamDepth);
            this.ribbonPageGroup16.ItemLinks.Add(this.btnDevLength);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            resources.ApplyResources(this.ribbonPageGroup16, "ribbonPageGroup16");
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.btnConcreteProportion);
            this.ribbonPageGroup13.ItemLinks.Add(this.btnConcreteBeam);
            this.ribbonPageGroup13.ItemLinks.Add(this.btnColumnEstimate);
            this.ribbonPageGroup13.ItemLinks.Add(this.brnSlabEstimate);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            resources.ApplyResources(this.ribbonPageGroup13, "ribbonPageGroup13");
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSimpleBeam_UniformlyDistributedLoad);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            resources.ApplyResources(this.ribbonPageGroup4, "ribbonPageGroup4");
            // 
            // rbnLevel3Tools
            // 
            this.rbnLevel3Tools.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup14,
            this.ribbonPageGroup1,
            this.ribbonPageGroup6,
            this.ribbonPageGroup12,
            this.ribbonPageGroup3});
            this.rbnLevel3Tools.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbnLevel3Tools.ImageOptions.SvgImage")));
            this.rbnLevel3Tools.Name = "rbnLevel3Tools";
            resources.ApplyResources(this.rbnLevel3Tools, "rbnLevel3Tools");
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPageGroup14.ImageOptions.Image")));
            this.ribbonPageGroup14.ItemLinks.Add(this.btnHCSStrandsElongation1, true);
            this.ribbonPageGroup14.ItemLinks.Add(this.btnSlabFlanges2);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            resources.ApplyResources(this.ribbonPageGroup14, "ribbonPageGroup14");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnConBeamDesigner);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCrackWidth);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnBaseShearCalculator);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnSDCCalculator);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnWallLoadsCalculator);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            resources.ApplyResources(this.ribbonPageGroup6, "ribbonPageGroup6");
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.btnOpenNodeLabelExtractor);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnIntermediateHeightCalculator);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnSTAADColumnRebarExtractor);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnSTAADShearwallRebarExtractor);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnSTAADBaseReactionExtractor);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnBaseShearExtractor);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            resources.ApplyResources(this.ribbonPageGroup12, "ribbonPageGroup12");
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnCreateLCEnvelope);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            resources.ApplyResources(this.ribbonPageGroup3, "ribbonPageGroup3");
            // 
            // rbnRegister
            // 
            this.rbnRegister.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9});
            this.rbnRegister.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbnRegister.ImageOptions.SvgImage")));
            this.rbnRegister.Name = "rbnRegister";
            resources.ApplyResources(this.rbnRegister, "rbnRegister");
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnRegistration);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnCopyPCID);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnTerms_Conditions);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            resources.ApplyResources(this.ribbonPageGroup9, "ribbonPageGroup9");
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.btnYouTube);
            this.ribbonStatusBar.ItemLinks.Add(this.btnLinkedIn);
            this.ribbonStatusBar.ItemLinks.Add(this.btnFacebook);
            this.ribbonStatusBar.ItemLinks.Add(this.btnBlogspot);
            this.ribbonStatusBar.ItemLinks.Add(this.btnWhatsApp);
            this.ribbonStatusBar.ItemLinks.Add(this.btnGmail);
            this.ribbonStatusBar.ItemLinks.Add(this.btnYouTubeCommunity);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "WXI";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // btnRegister
            // 
            resources.ApplyResources(this.btnRegister, "btnRegister");
            this.btnRegister.Id = 34;
            this.btnRegister.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRegister.ImageOptions.Image")));
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // btnHCSStrandsElongation
            // 
            resources.ApplyResources(this.btnHCSStrandsElongation, "btnHCSStrandsElongation");
            this.btnHCSStrandsElongation.Id = 46;
            this.btnHCSStrandsElongation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHCSStrandsElongation.ImageOptions.Image")));
            this.btnHCSStrandsElongation.Name = "btnHCSStrandsElongation";
            this.btnHCSStrandsElongation.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnTorsionalIrregularityCheck
            // 
            this.btnTorsionalIrregularityCheck.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            resources.ApplyResources(this.btnTorsionalIrregularityCheck, "btnTorsionalIrregularityCheck");
            this.btnTorsionalIrregularityCheck.Id = 9;
            this.btnTorsionalIrregularityCheck.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTorsionalIrregularityCheck.ImageOptions.Image")));
            this.btnTorsionalIrregularityCheck.Name = "btnTorsionalIrregularityCheck";
            this.btnTorsionalIrregularityCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTorsionalIrregularityCheck_ItemClick);
            // 
            // btnAnalysisDesignNSCP2015
            // 
            resources.ApplyResources(this.btnAnalysisDesignNSCP2015, "btnAnalysisDesignNSCP2015");
            this.btnAnalysisDesignNSCP2015.Id = 42;
            this.btnAnalysisDesignNSCP2015.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAnalysisDesignNSCP2015.ImageOptions.Image")));
            this.btnAnalysisDesignNSCP2015.Name = "btnAnalysisDesignNSCP2015";
            this.btnAnalysisDesignNSCP2015.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnalysisDesignNSCP2015_ItemClick);
            // 
            // btnSTAADBaseReactionExtractor
            // 
            resources.ApplyResources(this.btnSTAADBaseReactionExtractor, "btnSTAADBaseReactionExtractor");
            this.btnSTAADBaseReactionExtractor.Id = 125;
            this.btnSTAADBaseReactionExtractor.Name = "btnSTAADBaseReactionExtractor";
            this.btnSTAADBaseReactionExtractor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSTAADBaseReactionExtractor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSTAADBaseReactionExtractor_ItemClick);
            // 
            // btnBaseShearExtractor
            // 
            resources.ApplyResources(this.btnBaseShearExtractor, "btnBaseShearExtractor");
            this.btnBaseShearExtractor.Id = 126;
            this.btnBaseShearExtractor.Name = "btnBaseShearExtractor";
            // 
            // btnCrackWidth
            // 
            resources.ApplyResources(this.btnCrackWidth, "btnCrackWidth");
            this.btnCrackWidth.Id = 127;
            this.btnCrackWidth.Name = "btnCrackWidth";
            this.btnCrackWidth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCrackWidth_ItemClick);
            // 
            // frmDashboard
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("frmDashboard.IconOptions.Image")));
            this.IsMdiContainer = true;
            this.Name = "frmDashboard";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnLevel1Tools;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnConBeamDesigner;
        private DevExpress.XtraBars.BarButtonItem btnWallToSurfaceLoads;
        private DevExpress.XtraBars.BarButtonItem btnWallToLinearLoads;
        private DevExpress.XtraBars.BarButtonItem btnBaseShearCalculator;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btnCreateLCEnvelope;
        private DevExpress.XtraBars.BarButtonItem btnStoreyDriftCheck;
        private DevExpress.XtraBars.BarButtonItem btnDynamicBaseShearScaling;
        private DevExpress.XtraBars.BarButtonItem btnReinforcementQtyCalculator;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.BarButtonItem btnYouTube;
        private DevExpress.XtraBars.BarButtonItem btnLinkedIn;
        private DevExpress.XtraBars.BarButtonItem btnFacebook;
        private DevExpress.XtraBars.BarButtonItem btnBlogspot;
        private DevExpress.XtraBars.BarButtonItem btnWhatsApp;
        private DevExpress.XtraBars.BarButtonItem btnGmail;
        private DevExpress.XtraBars.BarButtonItem btnYouTubeCommunity;
        private DevExpress.XtraBars.BarStaticItem btnHistory;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnRegister;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem btnRegistration;
        private DevExpress.XtraBars.BarButtonItem btnRegister;
        private DevExpress.XtraBars.BarButtonItem btnPDeltaCheck;
        private DevExpress.XtraBars.BarButtonItem btnSDCCalc;
        private DevExpress.XtraBars.BarButtonItem btnCrackWidthCalculator;
        private DevExpress.XtraBars.BarButtonItem btnLotBearingPlotter;
        private DevExpress.XtraBars.BarButtonItem btnBeamSectionDesigner;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.BarButtonItem btnSDCCalculator;
        private DevExpress.XtraBars.BarButtonItem btnYouTubeChannel;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.BarButtonItem btnCopyPCID;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.BarButtonItem btnHCSStrandsElongation;
        private DevExpress.XtraBars.BarButtonItem btnHCSStrandsElongation1;
        private DevExpress.XtraBars.BarButtonItem btnPVLLoopConnection;
        private DevExpress.XtraBars.BarButtonItem btnSteelBaseplateAndAnchorage;
        private DevExpress.XtraBars.BarButtonItem btnSeismicDriftCheck;
        private DevExpress.XtraBars.BarButtonItem btnShearWallDesign;
        private DevExpress.XtraBars.BarButtonItem btnShearwallDowel;
        private DevExpress.XtraBars.BarButtonItem btnFireRatingofWall;
        private DevExpress.XtraBars.BarButtonItem btnUValueofSlab;
        private DevExpress.XtraBars.BarButtonItem btnUValueofWall;
        private DevExpress.XtraBars.BarButtonItem btnPVLLoopConnection1;
        private DevExpress.XtraBars.BarButtonItem btnAgreement;
        private DevExpress.XtraBars.BarButtonItem barTermsAndConditions;
        private DevExpress.XtraBars.BarButtonItem btnTerms_Conditions;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnSlabPortion;
        private DevExpress.XtraBars.BarButtonItem btnSlabFlanges;
        private DevExpress.XtraBars.BarButtonItem btnSlabFlanges2;
        private DevExpress.XtraBars.BarButtonItem btnMinimumBeamDepth;
        private DevExpress.XtraBars.BarButtonItem btnConSectionChecker;
        private DevExpress.XtraBars.BarButtonItem btnWallLoadsCalculator;
        private DevExpress.XtraBars.BarButtonItem btnOpenNodeLabelExtractor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem btnIntermediateHeightCalculator;
        private DevExpress.XtraBars.BarButtonItem btnConcreteProportion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarButtonItem btnConcreteBeam;
        private DevExpress.XtraBars.BarButtonItem btnColumnEstimate;
        private DevExpress.XtraBars.BarButtonItem brnSlabEstimate;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnLevel2Tools;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.BarButtonItem btnLotPlotter;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem btnTorsionalIrregularityCheck;
        private DevExpress.XtraBars.BarButtonItem btnAnalysisDesignNSCP2015;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnLevel3Tools;
        private DevExpress.XtraBars.BarButtonItem btnJustColorPicker;
        private DevExpress.XtraBars.BarButtonItem btnRCMBuilder;
        private DevExpress.XtraBars.BarButtonItem btnRebarQtyCalculator;
        private DevExpress.XtraBars.BarButtonItem btnDevLength;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnSimpleBeam_UniformlyDistributedLoad;
        private DevExpress.XtraBars.BarButtonItem btnSTAADColumnRebarExtractor;
        private DevExpress.XtraBars.BarButtonItem btnSTAADShearwallRebarExtractor;
        private DevExpress.XtraBars.BarButtonItem btnSTAADBaseReactionExtractor;
        private DevExpress.XtraBars.BarButtonItem btnBaseShearExtractor;
        private DevExpress.XtraBars.BarButtonItem btnCrackWidth;
    }
}
