namespace SEPAConvSDD
{
    partial class XMLFileCreationResult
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XMLFileCreationResult));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.lblExplanationTextB2CRCUR = new DevExpress.XtraEditors.LabelControl();
            this.lblExplanationTextB2CFRST = new DevExpress.XtraEditors.LabelControl();
            this.lblExplanationTextB2BRCUR = new DevExpress.XtraEditors.LabelControl();
            this.lblExplanationB2CRCUR = new DevExpress.XtraEditors.LabelControl();
            this.lblExplanationB2CFRST = new DevExpress.XtraEditors.LabelControl();
            this.lblExplanationB2BRCUR = new DevExpress.XtraEditors.LabelControl();
            this.lblExplanationTextB2BFRST = new DevExpress.XtraEditors.LabelControl();
            this.lblExplanationB2BFRST = new DevExpress.XtraEditors.LabelControl();
            this.lblExplanation = new DevExpress.XtraEditors.LabelControl();
            this.lblTheProcessIsThenClosedAutomatically = new DevExpress.XtraEditors.LabelControl();
            this.lblClickPrint = new DevExpress.XtraEditors.LabelControl();
            this.lblFileNameB2CRCUR = new DevExpress.XtraEditors.LabelControl();
            this.lblFileNameB2CFRST = new DevExpress.XtraEditors.LabelControl();
            this.lblFileNameB2BRCUR = new DevExpress.XtraEditors.LabelControl();
            this.lblTypeB2CRCUR = new DevExpress.XtraEditors.LabelControl();
            this.lblTypeB2CFRST = new DevExpress.XtraEditors.LabelControl();
            this.lblTypeB2BRCUR = new DevExpress.XtraEditors.LabelControl();
            this.lblFileNameB2BFRST = new DevExpress.XtraEditors.LabelControl();
            this.lblTypeB2BFRST = new DevExpress.XtraEditors.LabelControl();
            this.lblFileName = new DevExpress.XtraEditors.LabelControl();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.lblFolder = new DevExpress.XtraEditors.LabelControl();
            this.lblFilesAreCreatedInLocation = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciTypeB2BFRST = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciFileNameB2BFRST = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTypeB2BRCUR = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTypeB2CFRST = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTypeB2CRCUR = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFileNameB2BRCUR = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFileNameB2CFRST = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFileNameB2CRCUR = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExplanationB2BFRST = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExplanationTextB2BFRST = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciExplanationB2BRCUR = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExplanationB2CFRST = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExplanationB2CRCUR = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExplanationTextB2BRCUR = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExplanationTextB2CFRST = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExplanationTextB2CRCUR = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTypeB2BFRST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFileNameB2BFRST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTypeB2BRCUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTypeB2CFRST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTypeB2CRCUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFileNameB2BRCUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFileNameB2CFRST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFileNameB2CRCUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationB2BFRST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationTextB2BFRST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationB2BRCUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationB2CFRST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationB2CRCUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationTextB2BRCUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationTextB2CFRST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationTextB2CRCUR)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomizationMenu = false;
            this.layoutControl.Controls.Add(this.lblExplanationTextB2CRCUR);
            this.layoutControl.Controls.Add(this.lblExplanationTextB2CFRST);
            this.layoutControl.Controls.Add(this.lblExplanationTextB2BRCUR);
            this.layoutControl.Controls.Add(this.lblExplanationB2CRCUR);
            this.layoutControl.Controls.Add(this.lblExplanationB2CFRST);
            this.layoutControl.Controls.Add(this.lblExplanationB2BRCUR);
            this.layoutControl.Controls.Add(this.lblExplanationTextB2BFRST);
            this.layoutControl.Controls.Add(this.lblExplanationB2BFRST);
            this.layoutControl.Controls.Add(this.lblExplanation);
            this.layoutControl.Controls.Add(this.lblTheProcessIsThenClosedAutomatically);
            this.layoutControl.Controls.Add(this.lblClickPrint);
            this.layoutControl.Controls.Add(this.lblFileNameB2CRCUR);
            this.layoutControl.Controls.Add(this.lblFileNameB2CFRST);
            this.layoutControl.Controls.Add(this.lblFileNameB2BRCUR);
            this.layoutControl.Controls.Add(this.lblTypeB2CRCUR);
            this.layoutControl.Controls.Add(this.lblTypeB2CFRST);
            this.layoutControl.Controls.Add(this.lblTypeB2BRCUR);
            this.layoutControl.Controls.Add(this.lblFileNameB2BFRST);
            this.layoutControl.Controls.Add(this.lblTypeB2BFRST);
            this.layoutControl.Controls.Add(this.lblFileName);
            this.layoutControl.Controls.Add(this.lblType);
            this.layoutControl.Controls.Add(this.btnPrint);
            this.layoutControl.Controls.Add(this.lblFolder);
            this.layoutControl.Controls.Add(this.lblFilesAreCreatedInLocation);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(985, 207, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup1;
            // 
            // lblExplanationTextB2CRCUR
            // 
            resources.ApplyResources(this.lblExplanationTextB2CRCUR, "lblExplanationTextB2CRCUR");
            this.lblExplanationTextB2CRCUR.Name = "lblExplanationTextB2CRCUR";
            this.lblExplanationTextB2CRCUR.StyleController = this.layoutControl;
            // 
            // lblExplanationTextB2CFRST
            // 
            resources.ApplyResources(this.lblExplanationTextB2CFRST, "lblExplanationTextB2CFRST");
            this.lblExplanationTextB2CFRST.Name = "lblExplanationTextB2CFRST";
            this.lblExplanationTextB2CFRST.StyleController = this.layoutControl;
            // 
            // lblExplanationTextB2BRCUR
            // 
            resources.ApplyResources(this.lblExplanationTextB2BRCUR, "lblExplanationTextB2BRCUR");
            this.lblExplanationTextB2BRCUR.Name = "lblExplanationTextB2BRCUR";
            this.lblExplanationTextB2BRCUR.StyleController = this.layoutControl;
            // 
            // lblExplanationB2CRCUR
            // 
            resources.ApplyResources(this.lblExplanationB2CRCUR, "lblExplanationB2CRCUR");
            this.lblExplanationB2CRCUR.Name = "lblExplanationB2CRCUR";
            this.lblExplanationB2CRCUR.StyleController = this.layoutControl;
            // 
            // lblExplanationB2CFRST
            // 
            resources.ApplyResources(this.lblExplanationB2CFRST, "lblExplanationB2CFRST");
            this.lblExplanationB2CFRST.Name = "lblExplanationB2CFRST";
            this.lblExplanationB2CFRST.StyleController = this.layoutControl;
            // 
            // lblExplanationB2BRCUR
            // 
            resources.ApplyResources(this.lblExplanationB2BRCUR, "lblExplanationB2BRCUR");
            this.lblExplanationB2BRCUR.Name = "lblExplanationB2BRCUR";
            this.lblExplanationB2BRCUR.StyleController = this.layoutControl;
            // 
            // lblExplanationTextB2BFRST
            // 
            resources.ApplyResources(this.lblExplanationTextB2BFRST, "lblExplanationTextB2BFRST");
            this.lblExplanationTextB2BFRST.Name = "lblExplanationTextB2BFRST";
            this.lblExplanationTextB2BFRST.StyleController = this.layoutControl;
            // 
            // lblExplanationB2BFRST
            // 
            resources.ApplyResources(this.lblExplanationB2BFRST, "lblExplanationB2BFRST");
            this.lblExplanationB2BFRST.Name = "lblExplanationB2BFRST";
            this.lblExplanationB2BFRST.StyleController = this.layoutControl;
            // 
            // lblExplanation
            // 
            resources.ApplyResources(this.lblExplanation, "lblExplanation");
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.StyleController = this.layoutControl;
            // 
            // lblTheProcessIsThenClosedAutomatically
            // 
            resources.ApplyResources(this.lblTheProcessIsThenClosedAutomatically, "lblTheProcessIsThenClosedAutomatically");
            this.lblTheProcessIsThenClosedAutomatically.Name = "lblTheProcessIsThenClosedAutomatically";
            this.lblTheProcessIsThenClosedAutomatically.StyleController = this.layoutControl;
            // 
            // lblClickPrint
            // 
            resources.ApplyResources(this.lblClickPrint, "lblClickPrint");
            this.lblClickPrint.Name = "lblClickPrint";
            this.lblClickPrint.StyleController = this.layoutControl;
            // 
            // lblFileNameB2CRCUR
            // 
            resources.ApplyResources(this.lblFileNameB2CRCUR, "lblFileNameB2CRCUR");
            this.lblFileNameB2CRCUR.Name = "lblFileNameB2CRCUR";
            this.lblFileNameB2CRCUR.StyleController = this.layoutControl;
            // 
            // lblFileNameB2CFRST
            // 
            resources.ApplyResources(this.lblFileNameB2CFRST, "lblFileNameB2CFRST");
            this.lblFileNameB2CFRST.Name = "lblFileNameB2CFRST";
            this.lblFileNameB2CFRST.StyleController = this.layoutControl;
            // 
            // lblFileNameB2BRCUR
            // 
            resources.ApplyResources(this.lblFileNameB2BRCUR, "lblFileNameB2BRCUR");
            this.lblFileNameB2BRCUR.Name = "lblFileNameB2BRCUR";
            this.lblFileNameB2BRCUR.StyleController = this.layoutControl;
            // 
            // lblTypeB2CRCUR
            // 
            resources.ApplyResources(this.lblTypeB2CRCUR, "lblTypeB2CRCUR");
            this.lblTypeB2CRCUR.Name = "lblTypeB2CRCUR";
            this.lblTypeB2CRCUR.StyleController = this.layoutControl;
            // 
            // lblTypeB2CFRST
            // 
            resources.ApplyResources(this.lblTypeB2CFRST, "lblTypeB2CFRST");
            this.lblTypeB2CFRST.Name = "lblTypeB2CFRST";
            this.lblTypeB2CFRST.StyleController = this.layoutControl;
            // 
            // lblTypeB2BRCUR
            // 
            resources.ApplyResources(this.lblTypeB2BRCUR, "lblTypeB2BRCUR");
            this.lblTypeB2BRCUR.Name = "lblTypeB2BRCUR";
            this.lblTypeB2BRCUR.StyleController = this.layoutControl;
            // 
            // lblFileNameB2BFRST
            // 
            resources.ApplyResources(this.lblFileNameB2BFRST, "lblFileNameB2BFRST");
            this.lblFileNameB2BFRST.Name = "lblFileNameB2BFRST";
            this.lblFileNameB2BFRST.StyleController = this.layoutControl;
            // 
            // lblTypeB2BFRST
            // 
            resources.ApplyResources(this.lblTypeB2BFRST, "lblTypeB2BFRST");
            this.lblTypeB2BFRST.Name = "lblTypeB2BFRST";
            this.lblTypeB2BFRST.StyleController = this.layoutControl;
            // 
            // lblFileName
            // 
            resources.ApplyResources(this.lblFileName, "lblFileName");
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.StyleController = this.layoutControl;
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            this.lblType.StyleController = this.layoutControl;
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.StyleController = this.layoutControl;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblFolder
            // 
            resources.ApplyResources(this.lblFolder, "lblFolder");
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.StyleController = this.layoutControl;
            // 
            // lblFilesAreCreatedInLocation
            // 
            resources.ApplyResources(this.lblFilesAreCreatedInLocation, "lblFilesAreCreatedInLocation");
            this.lblFilesAreCreatedInLocation.Name = "lblFilesAreCreatedInLocation";
            this.lblFilesAreCreatedInLocation.StyleController = this.layoutControl;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.lciTypeB2BFRST,
            this.emptySpaceItem4,
            this.lciFileNameB2BFRST,
            this.lciTypeB2BRCUR,
            this.lciTypeB2CFRST,
            this.lciTypeB2CRCUR,
            this.lciFileNameB2BRCUR,
            this.lciFileNameB2CFRST,
            this.lciFileNameB2CRCUR,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem3,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.simpleSeparator1,
            this.layoutControlItem16,
            this.lciExplanationB2BFRST,
            this.lciExplanationTextB2BFRST,
            this.emptySpaceItem9,
            this.emptySpaceItem11,
            this.lciExplanationB2BRCUR,
            this.lciExplanationB2CFRST,
            this.lciExplanationB2CRCUR,
            this.lciExplanationTextB2BRCUR,
            this.lciExplanationTextB2CFRST,
            this.lciExplanationTextB2CRCUR});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(552, 303);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblFilesAreCreatedInLocation;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(532, 17);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblFolder;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(532, 17);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 34);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(532, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblType;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(33, 44);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(55, 17);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblFileName;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(162, 44);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(49, 17);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 44);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(33, 85);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
            this.emptySpaceItem3.Location = new System.Drawing.Point(211, 44);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(321, 85);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciTypeB2BFRST
            // 
            this.lciTypeB2BFRST.Control = this.lblTypeB2BFRST;
            resources.ApplyResources(this.lciTypeB2BFRST, "lciTypeB2BFRST");
            this.lciTypeB2BFRST.Location = new System.Drawing.Point(33, 61);
            this.lciTypeB2BFRST.Name = "lciTypeB2BFRST";
            this.lciTypeB2BFRST.Size = new System.Drawing.Size(55, 17);
            this.lciTypeB2BFRST.TextSize = new System.Drawing.Size(0, 0);
            this.lciTypeB2BFRST.TextToControlDistance = 0;
            this.lciTypeB2BFRST.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem4, "emptySpaceItem4");
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 129);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(532, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciFileNameB2BFRST
            // 
            this.lciFileNameB2BFRST.Control = this.lblFileNameB2BFRST;
            resources.ApplyResources(this.lciFileNameB2BFRST, "lciFileNameB2BFRST");
            this.lciFileNameB2BFRST.Location = new System.Drawing.Point(162, 61);
            this.lciFileNameB2BFRST.Name = "lciFileNameB2BFRST";
            this.lciFileNameB2BFRST.Size = new System.Drawing.Size(49, 17);
            this.lciFileNameB2BFRST.TextSize = new System.Drawing.Size(0, 0);
            this.lciFileNameB2BFRST.TextToControlDistance = 0;
            this.lciFileNameB2BFRST.TextVisible = false;
            // 
            // lciTypeB2BRCUR
            // 
            this.lciTypeB2BRCUR.Control = this.lblTypeB2BRCUR;
            resources.ApplyResources(this.lciTypeB2BRCUR, "lciTypeB2BRCUR");
            this.lciTypeB2BRCUR.Location = new System.Drawing.Point(33, 78);
            this.lciTypeB2BRCUR.Name = "lciTypeB2BRCUR";
            this.lciTypeB2BRCUR.Size = new System.Drawing.Size(55, 17);
            this.lciTypeB2BRCUR.TextSize = new System.Drawing.Size(0, 0);
            this.lciTypeB2BRCUR.TextToControlDistance = 0;
            this.lciTypeB2BRCUR.TextVisible = false;
            // 
            // lciTypeB2CFRST
            // 
            this.lciTypeB2CFRST.Control = this.lblTypeB2CFRST;
            resources.ApplyResources(this.lciTypeB2CFRST, "lciTypeB2CFRST");
            this.lciTypeB2CFRST.Location = new System.Drawing.Point(33, 95);
            this.lciTypeB2CFRST.Name = "lciTypeB2CFRST";
            this.lciTypeB2CFRST.Size = new System.Drawing.Size(55, 17);
            this.lciTypeB2CFRST.TextSize = new System.Drawing.Size(0, 0);
            this.lciTypeB2CFRST.TextToControlDistance = 0;
            this.lciTypeB2CFRST.TextVisible = false;
            // 
            // lciTypeB2CRCUR
            // 
            this.lciTypeB2CRCUR.Control = this.lblTypeB2CRCUR;
            resources.ApplyResources(this.lciTypeB2CRCUR, "lciTypeB2CRCUR");
            this.lciTypeB2CRCUR.Location = new System.Drawing.Point(33, 112);
            this.lciTypeB2CRCUR.Name = "lciTypeB2CRCUR";
            this.lciTypeB2CRCUR.Size = new System.Drawing.Size(55, 17);
            this.lciTypeB2CRCUR.TextSize = new System.Drawing.Size(0, 0);
            this.lciTypeB2CRCUR.TextToControlDistance = 0;
            this.lciTypeB2CRCUR.TextVisible = false;
            // 
            // lciFileNameB2BRCUR
            // 
            this.lciFileNameB2BRCUR.Control = this.lblFileNameB2BRCUR;
            resources.ApplyResources(this.lciFileNameB2BRCUR, "lciFileNameB2BRCUR");
            this.lciFileNameB2BRCUR.Location = new System.Drawing.Point(162, 78);
            this.lciFileNameB2BRCUR.Name = "lciFileNameB2BRCUR";
            this.lciFileNameB2BRCUR.Size = new System.Drawing.Size(49, 17);
            this.lciFileNameB2BRCUR.TextSize = new System.Drawing.Size(0, 0);
            this.lciFileNameB2BRCUR.TextToControlDistance = 0;
            this.lciFileNameB2BRCUR.TextVisible = false;
            // 
            // lciFileNameB2CFRST
            // 
            this.lciFileNameB2CFRST.Control = this.lblFileNameB2CFRST;
            resources.ApplyResources(this.lciFileNameB2CFRST, "lciFileNameB2CFRST");
            this.lciFileNameB2CFRST.Location = new System.Drawing.Point(162, 95);
            this.lciFileNameB2CFRST.Name = "lciFileNameB2CFRST";
            this.lciFileNameB2CFRST.Size = new System.Drawing.Size(49, 17);
            this.lciFileNameB2CFRST.TextSize = new System.Drawing.Size(0, 0);
            this.lciFileNameB2CFRST.TextToControlDistance = 0;
            this.lciFileNameB2CFRST.TextVisible = false;
            // 
            // lciFileNameB2CRCUR
            // 
            this.lciFileNameB2CRCUR.Control = this.lblFileNameB2CRCUR;
            resources.ApplyResources(this.lciFileNameB2CRCUR, "lciFileNameB2CRCUR");
            this.lciFileNameB2CRCUR.Location = new System.Drawing.Point(162, 112);
            this.lciFileNameB2CRCUR.Name = "lciFileNameB2CRCUR";
            this.lciFileNameB2CRCUR.Size = new System.Drawing.Size(49, 17);
            this.lciFileNameB2CRCUR.TextSize = new System.Drawing.Size(0, 0);
            this.lciFileNameB2CRCUR.TextToControlDistance = 0;
            this.lciFileNameB2CRCUR.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem5, "emptySpaceItem5");
            this.emptySpaceItem5.Location = new System.Drawing.Point(88, 44);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(74, 85);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem6, "emptySpaceItem6");
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 173);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(532, 10);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lblClickPrint;
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 139);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(321, 17);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lblTheProcessIsThenClosedAutomatically;
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(321, 17);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnPrint;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(457, 139);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(75, 34);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem7, "emptySpaceItem7");
            this.emptySpaceItem7.Location = new System.Drawing.Point(321, 139);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(136, 34);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem8, "emptySpaceItem8");
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 185);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(532, 13);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator1, "simpleSeparator1");
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 183);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(532, 2);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lblExplanation;
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(532, 17);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // lciExplanationB2BFRST
            // 
            this.lciExplanationB2BFRST.Control = this.lblExplanationB2BFRST;
            resources.ApplyResources(this.lciExplanationB2BFRST, "lciExplanationB2BFRST");
            this.lciExplanationB2BFRST.Location = new System.Drawing.Point(0, 215);
            this.lciExplanationB2BFRST.Name = "lciExplanationB2BFRST";
            this.lciExplanationB2BFRST.Size = new System.Drawing.Size(55, 17);
            this.lciExplanationB2BFRST.TextSize = new System.Drawing.Size(0, 0);
            this.lciExplanationB2BFRST.TextToControlDistance = 0;
            this.lciExplanationB2BFRST.TextVisible = false;
            // 
            // lciExplanationTextB2BFRST
            // 
            this.lciExplanationTextB2BFRST.Control = this.lblExplanationTextB2BFRST;
            resources.ApplyResources(this.lciExplanationTextB2BFRST, "lciExplanationTextB2BFRST");
            this.lciExplanationTextB2BFRST.Location = new System.Drawing.Point(65, 215);
            this.lciExplanationTextB2BFRST.Name = "lciExplanationTextB2BFRST";
            this.lciExplanationTextB2BFRST.Size = new System.Drawing.Size(354, 17);
            this.lciExplanationTextB2BFRST.TextSize = new System.Drawing.Size(0, 0);
            this.lciExplanationTextB2BFRST.TextToControlDistance = 0;
            this.lciExplanationTextB2BFRST.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem9, "emptySpaceItem9");
            this.emptySpaceItem9.Location = new System.Drawing.Point(55, 215);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(10, 68);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem11, "emptySpaceItem11");
            this.emptySpaceItem11.Location = new System.Drawing.Point(419, 215);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(113, 68);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciExplanationB2BRCUR
            // 
            this.lciExplanationB2BRCUR.Control = this.lblExplanationB2BRCUR;
            resources.ApplyResources(this.lciExplanationB2BRCUR, "lciExplanationB2BRCUR");
            this.lciExplanationB2BRCUR.Location = new System.Drawing.Point(0, 232);
            this.lciExplanationB2BRCUR.Name = "lciExplanationB2BRCUR";
            this.lciExplanationB2BRCUR.Size = new System.Drawing.Size(55, 17);
            this.lciExplanationB2BRCUR.TextSize = new System.Drawing.Size(0, 0);
            this.lciExplanationB2BRCUR.TextToControlDistance = 0;
            this.lciExplanationB2BRCUR.TextVisible = false;
            // 
            // lciExplanationB2CFRST
            // 
            this.lciExplanationB2CFRST.Control = this.lblExplanationB2CFRST;
            resources.ApplyResources(this.lciExplanationB2CFRST, "lciExplanationB2CFRST");
            this.lciExplanationB2CFRST.Location = new System.Drawing.Point(0, 249);
            this.lciExplanationB2CFRST.Name = "lciExplanationB2CFRST";
            this.lciExplanationB2CFRST.Size = new System.Drawing.Size(55, 17);
            this.lciExplanationB2CFRST.TextSize = new System.Drawing.Size(0, 0);
            this.lciExplanationB2CFRST.TextToControlDistance = 0;
            this.lciExplanationB2CFRST.TextVisible = false;
            // 
            // lciExplanationB2CRCUR
            // 
            this.lciExplanationB2CRCUR.Control = this.lblExplanationB2CRCUR;
            resources.ApplyResources(this.lciExplanationB2CRCUR, "lciExplanationB2CRCUR");
            this.lciExplanationB2CRCUR.Location = new System.Drawing.Point(0, 266);
            this.lciExplanationB2CRCUR.Name = "lciExplanationB2CRCUR";
            this.lciExplanationB2CRCUR.Size = new System.Drawing.Size(55, 17);
            this.lciExplanationB2CRCUR.TextSize = new System.Drawing.Size(0, 0);
            this.lciExplanationB2CRCUR.TextToControlDistance = 0;
            this.lciExplanationB2CRCUR.TextVisible = false;
            // 
            // lciExplanationTextB2BRCUR
            // 
            this.lciExplanationTextB2BRCUR.Control = this.lblExplanationTextB2BRCUR;
            resources.ApplyResources(this.lciExplanationTextB2BRCUR, "lciExplanationTextB2BRCUR");
            this.lciExplanationTextB2BRCUR.Location = new System.Drawing.Point(65, 232);
            this.lciExplanationTextB2BRCUR.Name = "lciExplanationTextB2BRCUR";
            this.lciExplanationTextB2BRCUR.Size = new System.Drawing.Size(354, 17);
            this.lciExplanationTextB2BRCUR.TextSize = new System.Drawing.Size(0, 0);
            this.lciExplanationTextB2BRCUR.TextToControlDistance = 0;
            this.lciExplanationTextB2BRCUR.TextVisible = false;
            // 
            // lciExplanationTextB2CFRST
            // 
            this.lciExplanationTextB2CFRST.Control = this.lblExplanationTextB2CFRST;
            resources.ApplyResources(this.lciExplanationTextB2CFRST, "lciExplanationTextB2CFRST");
            this.lciExplanationTextB2CFRST.Location = new System.Drawing.Point(65, 249);
            this.lciExplanationTextB2CFRST.Name = "lciExplanationTextB2CFRST";
            this.lciExplanationTextB2CFRST.Size = new System.Drawing.Size(354, 17);
            this.lciExplanationTextB2CFRST.TextSize = new System.Drawing.Size(0, 0);
            this.lciExplanationTextB2CFRST.TextToControlDistance = 0;
            this.lciExplanationTextB2CFRST.TextVisible = false;
            // 
            // lciExplanationTextB2CRCUR
            // 
            this.lciExplanationTextB2CRCUR.Control = this.lblExplanationTextB2CRCUR;
            resources.ApplyResources(this.lciExplanationTextB2CRCUR, "lciExplanationTextB2CRCUR");
            this.lciExplanationTextB2CRCUR.Location = new System.Drawing.Point(65, 266);
            this.lciExplanationTextB2CRCUR.Name = "lciExplanationTextB2CRCUR";
            this.lciExplanationTextB2CRCUR.Size = new System.Drawing.Size(354, 17);
            this.lciExplanationTextB2CRCUR.TextSize = new System.Drawing.Size(0, 0);
            this.lciExplanationTextB2CRCUR.TextToControlDistance = 0;
            this.lciExplanationTextB2CRCUR.TextVisible = false;
            // 
            // XMLFileCreationResult
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XMLFileCreationResult";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTypeB2BFRST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFileNameB2BFRST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTypeB2BRCUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTypeB2CFRST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTypeB2CRCUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFileNameB2BRCUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFileNameB2CFRST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFileNameB2CRCUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationB2BFRST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationTextB2BFRST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationB2BRCUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationB2CFRST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationB2CRCUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationTextB2BRCUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationTextB2CFRST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExplanationTextB2CRCUR)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblFolder;
        private DevExpress.XtraEditors.LabelControl lblFilesAreCreatedInLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lblFileNameB2CRCUR;
        private DevExpress.XtraEditors.LabelControl lblFileNameB2CFRST;
        private DevExpress.XtraEditors.LabelControl lblFileNameB2BRCUR;
        private DevExpress.XtraEditors.LabelControl lblTypeB2CRCUR;
        private DevExpress.XtraEditors.LabelControl lblTypeB2CFRST;
        private DevExpress.XtraEditors.LabelControl lblTypeB2BRCUR;
        private DevExpress.XtraEditors.LabelControl lblFileNameB2BFRST;
        private DevExpress.XtraEditors.LabelControl lblTypeB2BFRST;
        private DevExpress.XtraEditors.LabelControl lblFileName;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem lciTypeB2BFRST;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem lciFileNameB2BFRST;
        private DevExpress.XtraLayout.LayoutControlItem lciTypeB2BRCUR;
        private DevExpress.XtraLayout.LayoutControlItem lciTypeB2CFRST;
        private DevExpress.XtraLayout.LayoutControlItem lciTypeB2CRCUR;
        private DevExpress.XtraLayout.LayoutControlItem lciFileNameB2BRCUR;
        private DevExpress.XtraLayout.LayoutControlItem lciFileNameB2CFRST;
        private DevExpress.XtraLayout.LayoutControlItem lciFileNameB2CRCUR;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.LabelControl lblTheProcessIsThenClosedAutomatically;
        private DevExpress.XtraEditors.LabelControl lblClickPrint;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.LabelControl lblExplanation;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.LabelControl lblExplanationTextB2CRCUR;
        private DevExpress.XtraEditors.LabelControl lblExplanationTextB2CFRST;
        private DevExpress.XtraEditors.LabelControl lblExplanationTextB2BRCUR;
        private DevExpress.XtraEditors.LabelControl lblExplanationB2CRCUR;
        private DevExpress.XtraEditors.LabelControl lblExplanationB2CFRST;
        private DevExpress.XtraEditors.LabelControl lblExplanationB2BRCUR;
        private DevExpress.XtraEditors.LabelControl lblExplanationTextB2BFRST;
        private DevExpress.XtraEditors.LabelControl lblExplanationB2BFRST;
        private DevExpress.XtraLayout.LayoutControlItem lciExplanationB2BFRST;
        private DevExpress.XtraLayout.LayoutControlItem lciExplanationTextB2BFRST;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem lciExplanationB2BRCUR;
        private DevExpress.XtraLayout.LayoutControlItem lciExplanationB2CFRST;
        private DevExpress.XtraLayout.LayoutControlItem lciExplanationB2CRCUR;
        private DevExpress.XtraLayout.LayoutControlItem lciExplanationTextB2BRCUR;
        private DevExpress.XtraLayout.LayoutControlItem lciExplanationTextB2CFRST;
        private DevExpress.XtraLayout.LayoutControlItem lciExplanationTextB2CRCUR;
    }
}
