namespace Arenda.NET
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.mainNavPane = new Ascend.Windows.Forms.NavigationPane();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.pnlMainView = new Ascend.Windows.Forms.GradientPanel();
			this.mainToolStrip = new System.Windows.Forms.ToolStrip();
			this.lbSoc = new System.Windows.Forms.ToolStripLabel();
			this.cbSoc = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonAdauga = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonModifica = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonSterge = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonExportPDF = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonXLS = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonHTML = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSplitButtonAbout = new System.Windows.Forms.ToolStripSplitButton();
			this.ajutorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.inregistrareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gridAppMessages = new DevExpress.XtraGrid.GridControl();
			this.gridViewMsg = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMsg = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gradientCaption1 = new Ascend.Windows.Forms.GradientCaption();
			this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.mainToolStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridAppMessages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewMsg)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.mainNavPane);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Size = new System.Drawing.Size(900, 668);
			this.splitContainer1.SplitterDistance = 300;
			this.splitContainer1.TabIndex = 0;
			// 
			// mainNavPane
			// 
			this.mainNavPane.ButtonActiveGradientHighColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(225)))), ((int)(((byte)(155)))));
			this.mainNavPane.ButtonActiveGradientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(165)))), ((int)(((byte)(78)))));
			this.mainNavPane.ButtonBorderColor = System.Drawing.SystemColors.MenuHighlight;
			this.mainNavPane.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.mainNavPane.ButtonForeColor = System.Drawing.SystemColors.ControlText;
			this.mainNavPane.ButtonGradientHighColor = System.Drawing.SystemColors.ButtonHighlight;
			this.mainNavPane.ButtonGradientLowColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.mainNavPane.ButtonHighlightGradientHighColor = System.Drawing.Color.White;
			this.mainNavPane.ButtonHighlightGradientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(165)))), ((int)(((byte)(78)))));
			this.mainNavPane.CaptionBorderColor = System.Drawing.SystemColors.ActiveCaption;
			this.mainNavPane.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
			this.mainNavPane.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.mainNavPane.CaptionGradientHighColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.mainNavPane.CaptionGradientLowColor = System.Drawing.SystemColors.ActiveCaption;
			this.mainNavPane.Cursor = System.Windows.Forms.Cursors.Default;
			this.mainNavPane.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainNavPane.FooterGradientHighColor = System.Drawing.SystemColors.ButtonHighlight;
			this.mainNavPane.FooterGradientLowColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.mainNavPane.FooterHeight = 30;
			this.mainNavPane.FooterHighlightGradientHighColor = System.Drawing.Color.White;
			this.mainNavPane.FooterHighlightGradientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(165)))), ((int)(((byte)(78)))));
			this.mainNavPane.Location = new System.Drawing.Point(0, 0);
			this.mainNavPane.Name = "mainNavPane";
			this.mainNavPane.Size = new System.Drawing.Size(300, 668);
			this.mainNavPane.TabIndex = 0;
			this.mainNavPane.VisibleButtonCount = 0;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.pnlMainView);
			this.splitContainer2.Panel1.Controls.Add(this.mainToolStrip);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.gridAppMessages);
			this.splitContainer2.Panel2.Controls.Add(this.gradientCaption1);
			this.splitContainer2.Size = new System.Drawing.Size(596, 668);
			this.splitContainer2.SplitterDistance = 561;
			this.splitContainer2.TabIndex = 0;
			// 
			// pnlMainView
			// 
			this.pnlMainView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMainView.Location = new System.Drawing.Point(0, 25);
			this.pnlMainView.Name = "pnlMainView";
			this.pnlMainView.Size = new System.Drawing.Size(596, 536);
			this.pnlMainView.TabIndex = 8;
			// 
			// mainToolStrip
			// 
			this.mainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.lbSoc,
			this.cbSoc,
			this.toolStripSeparator1,
			this.toolStripButtonAdauga,
			this.toolStripButtonModifica,
			this.toolStripButtonSterge,
			this.toolStripSeparator2,
			this.toolStripButtonExportPDF,
			this.toolStripButtonXLS,
			this.toolStripButtonHTML,
			this.toolStripSeparator3,
			this.toolStripButtonRefresh,
			this.toolStripButtonPrint,
			this.toolStripSeparator4,
			this.toolStripSplitButtonAbout});
			this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
			this.mainToolStrip.Name = "mainToolStrip";
			this.mainToolStrip.Size = new System.Drawing.Size(596, 25);
			this.mainToolStrip.TabIndex = 6;
			this.mainToolStrip.Text = "toolStrip1";
			// 
			// lbSoc
			// 
			this.lbSoc.Name = "lbSoc";
			this.lbSoc.Size = new System.Drawing.Size(88, 22);
			this.lbSoc.Text = "Afiseaza pentru";
			// 
			// cbSoc
			// 
			this.cbSoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSoc.Name = "cbSoc";
			this.cbSoc.Size = new System.Drawing.Size(150, 25);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonAdauga
			// 
			this.toolStripButtonAdauga.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonAdauga.Image = global::Arenda.NET.Properties.Resources.add;
			this.toolStripButtonAdauga.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonAdauga.Name = "toolStripButtonAdauga";
			this.toolStripButtonAdauga.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonAdauga.Text = "Adauga";
			// 
			// toolStripButtonModifica
			// 
			this.toolStripButtonModifica.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonModifica.Image = global::Arenda.NET.Properties.Resources.pencil;
			this.toolStripButtonModifica.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonModifica.Name = "toolStripButtonModifica";
			this.toolStripButtonModifica.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonModifica.Text = "Modifica";
			// 
			// toolStripButtonSterge
			// 
			this.toolStripButtonSterge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonSterge.Image = global::Arenda.NET.Properties.Resources.delete;
			this.toolStripButtonSterge.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonSterge.Name = "toolStripButtonSterge";
			this.toolStripButtonSterge.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonSterge.Text = "Sterge";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonExportPDF
			// 
			this.toolStripButtonExportPDF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonExportPDF.Image = global::Arenda.NET.Properties.Resources.doc_pdf;
			this.toolStripButtonExportPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonExportPDF.Name = "toolStripButtonExportPDF";
			this.toolStripButtonExportPDF.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonExportPDF.Tag = "PDF";
			this.toolStripButtonExportPDF.Text = "Exporta in PDF";
			// 
			// toolStripButtonXLS
			// 
			this.toolStripButtonXLS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonXLS.Image = global::Arenda.NET.Properties.Resources.doc_excel_table;
			this.toolStripButtonXLS.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonXLS.Name = "toolStripButtonXLS";
			this.toolStripButtonXLS.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonXLS.Tag = "XLS";
			this.toolStripButtonXLS.Text = "Exporta in XLS";
			// 
			// toolStripButtonHTML
			// 
			this.toolStripButtonHTML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonHTML.Image = global::Arenda.NET.Properties.Resources.html;
			this.toolStripButtonHTML.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonHTML.Name = "toolStripButtonHTML";
			this.toolStripButtonHTML.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonHTML.Tag = "HTML";
			this.toolStripButtonHTML.Text = "Exporta in HTML";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonRefresh
			// 
			this.toolStripButtonRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonRefresh.Image = global::Arenda.NET.Properties.Resources.arrow_refresh;
			this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
			this.toolStripButtonRefresh.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonRefresh.ToolTipText = "Recreaza lista";
			// 
			// toolStripButtonPrint
			// 
			this.toolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonPrint.Image = global::Arenda.NET.Properties.Resources.printer;
			this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonPrint.Name = "toolStripButtonPrint";
			this.toolStripButtonPrint.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonPrint.ToolTipText = "Printeaza";
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripSplitButtonAbout
			// 
			this.toolStripSplitButtonAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripSplitButtonAbout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ajutorToolStripMenuItem,
			this.inregistrareToolStripMenuItem});
			this.toolStripSplitButtonAbout.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtonAbout.Image")));
			this.toolStripSplitButtonAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripSplitButtonAbout.Name = "toolStripSplitButtonAbout";
			this.toolStripSplitButtonAbout.Size = new System.Drawing.Size(80, 22);
			this.toolStripSplitButtonAbout.Text = "SmartAgro";
			// 
			// ajutorToolStripMenuItem
			// 
			this.ajutorToolStripMenuItem.Image = global::Arenda.NET.Properties.Resources.help;
			this.ajutorToolStripMenuItem.Name = "ajutorToolStripMenuItem";
			this.ajutorToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.ajutorToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.ajutorToolStripMenuItem.Text = "Ajutor";
			// 
			// inregistrareToolStripMenuItem
			// 
			this.inregistrareToolStripMenuItem.Image = global::Arenda.NET.Properties.Resources.key;
			this.inregistrareToolStripMenuItem.Name = "inregistrareToolStripMenuItem";
			this.inregistrareToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.inregistrareToolStripMenuItem.Text = "Inregistrare";
			// 
			// gridAppMessages
			// 
			this.gridAppMessages.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridAppMessages.EmbeddedNavigator.Name = "";
			this.gridAppMessages.Location = new System.Drawing.Point(0, 24);
			this.gridAppMessages.MainView = this.gridViewMsg;
			this.gridAppMessages.Name = "gridAppMessages";
			this.gridAppMessages.Size = new System.Drawing.Size(596, 79);
			this.gridAppMessages.TabIndex = 2;
			this.gridAppMessages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewMsg});
			// 
			// gridViewMsg
			// 
			this.gridViewMsg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colID,
			this.colData,
			this.colMsg});
			this.gridViewMsg.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.gridViewMsg.GridControl = this.gridAppMessages;
			this.gridViewMsg.Name = "gridViewMsg";
			this.gridViewMsg.OptionsBehavior.Editable = false;
			this.gridViewMsg.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewMsg.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridViewMsg.OptionsView.RowAutoHeight = true;
			this.gridViewMsg.OptionsView.ShowColumnHeaders = false;
			this.gridViewMsg.OptionsView.ShowGroupPanel = false;
			this.gridViewMsg.OptionsView.ShowIndicator = false;
			// 
			// colID
			// 
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			// 
			// colData
			// 
			this.colData.Caption = "Data / Ora";
			this.colData.DisplayFormat.FormatString = "g";
			this.colData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colData.FieldName = "Time";
			this.colData.Name = "colData";
			this.colData.Visible = true;
			this.colData.VisibleIndex = 0;
			this.colData.Width = 115;
			// 
			// colMsg
			// 
			this.colMsg.Caption = "Mesaj";
			this.colMsg.FieldName = "Message";
			this.colMsg.Name = "colMsg";
			this.colMsg.Visible = true;
			this.colMsg.VisibleIndex = 1;
			this.colMsg.Width = 477;
			// 
			// gradientCaption1
			// 
			this.gradientCaption1.Dock = System.Windows.Forms.DockStyle.Top;
			this.gradientCaption1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F);
			this.gradientCaption1.Location = new System.Drawing.Point(0, 0);
			this.gradientCaption1.Name = "gradientCaption1";
			this.gradientCaption1.Size = new System.Drawing.Size(596, 24);
			this.gradientCaption1.TabIndex = 1;
			this.gradientCaption1.Text = "Evenimente";
			// 
			// defaultLookAndFeel1
			// 
			this.defaultLookAndFeel1.LookAndFeel.SkinName = "Black";
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "help.chm";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 668);
			this.Controls.Add(this.splitContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.helpProvider1.SetShowHelp(this, false);
			this.Text = "SmartAgro";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.mainToolStrip.ResumeLayout(false);
			this.mainToolStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridAppMessages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewMsg)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.SplitContainer splitContainer1;
		private Ascend.Windows.Forms.NavigationPane mainNavPane;
		protected DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private Ascend.Windows.Forms.GradientCaption gradientCaption1;
		private DevExpress.XtraGrid.GridControl gridAppMessages;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewMsg;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colData;
		private DevExpress.XtraGrid.Columns.GridColumn colMsg;
		private Ascend.Windows.Forms.GradientPanel pnlMainView;
		private System.Windows.Forms.ToolStrip mainToolStrip;
		private System.Windows.Forms.ToolStripLabel lbSoc;
		private System.Windows.Forms.ToolStripComboBox cbSoc;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButtonAdauga;
		private System.Windows.Forms.ToolStripButton toolStripButtonModifica;
		private System.Windows.Forms.ToolStripButton toolStripButtonSterge;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButtonExportPDF;
		private System.Windows.Forms.ToolStripButton toolStripButtonXLS;
		private System.Windows.Forms.ToolStripButton toolStripButtonHTML;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
		private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonAbout;
		private System.Windows.Forms.ToolStripMenuItem ajutorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem inregistrareToolStripMenuItem;
	}
}
