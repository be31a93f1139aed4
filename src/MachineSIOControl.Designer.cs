using System;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.LORLERIO_CSIO
{
	using System.Resources;

	partial class MachineSIOControl
	{
		private decimal decUnitNoOldVal;
        public System.Windows.Forms.Button bnDefault;

		public MachineSIOControl()
		{
			InitializeComponent();

			Group = "guimachinesio";
			m_TitleTbl["[node],model"] = lbPlcModel.Text;
			m_TitleTbl["[node],unitno"] = lbUnitNo.Text;
            m_TitleTbl["[node],monmode"] = lbMode.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
            base.PerformClosed(this, new EventArgs());
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
		{
            ResourceManager resources = new ResourceManager(typeof(MachineSIOControl));
            this.chMonMode = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdCLink = new System.Windows.Forms.RadioButton();
            this.lbPlcModel = new System.Windows.Forms.Label();
            this.rdCVLink = new System.Windows.Forms.RadioButton();
            this.bnDefault = new System.Windows.Forms.Button();
            this.udUnitNo = new System.Windows.Forms.NumericUpDown();
            this.lbUnitNo = new System.Windows.Forms.Label();
            this.lbMode = new System.Windows.Forms.Label();
            this.lbComment = new System.Windows.Forms.Label();
            this.lbWarning2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udUnitNo)).BeginInit();
            this.SuspendLayout();
            // 
            // chMonMode
            // 
            this.chMonMode.AccessibleDescription = resources.GetString("chMonMode.AccessibleDescription");
            this.chMonMode.AccessibleName = resources.GetString("chMonMode.AccessibleName");
            this.chMonMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chMonMode.Anchor")));
            this.chMonMode.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chMonMode.Appearance")));
            this.chMonMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chMonMode.BackgroundImage")));
            this.chMonMode.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chMonMode.CheckAlign")));
            this.chMonMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chMonMode.Dock")));
            this.chMonMode.Enabled = ((bool)(resources.GetObject("chMonMode.Enabled")));
            this.chMonMode.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chMonMode.FlatStyle")));
            this.chMonMode.Font = ((System.Drawing.Font)(resources.GetObject("chMonMode.Font")));
            this.chMonMode.Image = ((System.Drawing.Image)(resources.GetObject("chMonMode.Image")));
            this.chMonMode.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chMonMode.ImageAlign")));
            this.chMonMode.ImageIndex = ((int)(resources.GetObject("chMonMode.ImageIndex")));
            this.chMonMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chMonMode.ImeMode")));
            this.chMonMode.Location = ((System.Drawing.Point)(resources.GetObject("chMonMode.Location")));
            this.chMonMode.Name = "chMonMode";
            this.chMonMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chMonMode.RightToLeft")));
            this.chMonMode.Size = ((System.Drawing.Size)(resources.GetObject("chMonMode.Size")));
            this.chMonMode.TabIndex = ((int)(resources.GetObject("chMonMode.TabIndex")));
            this.chMonMode.Text = resources.GetString("chMonMode.Text");
            this.chMonMode.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chMonMode.TextAlign")));
            this.chMonMode.Visible = ((bool)(resources.GetObject("chMonMode.Visible")));
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
            this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
            this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
            this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
            this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.rdCLink);
            this.panel1.Controls.Add(this.lbPlcModel);
            this.panel1.Controls.Add(this.rdCVLink);
            this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
            this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
            this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
            this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
            this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
            this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
            this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
            this.panel1.Text = resources.GetString("panel1.Text");
            this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
            // 
            // rdCLink
            // 
            this.rdCLink.AccessibleDescription = resources.GetString("rdCLink.AccessibleDescription");
            this.rdCLink.AccessibleName = resources.GetString("rdCLink.AccessibleName");
            this.rdCLink.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdCLink.Anchor")));
            this.rdCLink.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdCLink.Appearance")));
            this.rdCLink.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdCLink.BackgroundImage")));
            this.rdCLink.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdCLink.CheckAlign")));
            this.rdCLink.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdCLink.Dock")));
            this.rdCLink.Enabled = ((bool)(resources.GetObject("rdCLink.Enabled")));
            this.rdCLink.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdCLink.FlatStyle")));
            this.rdCLink.Font = ((System.Drawing.Font)(resources.GetObject("rdCLink.Font")));
            this.rdCLink.Image = ((System.Drawing.Image)(resources.GetObject("rdCLink.Image")));
            this.rdCLink.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdCLink.ImageAlign")));
            this.rdCLink.ImageIndex = ((int)(resources.GetObject("rdCLink.ImageIndex")));
            this.rdCLink.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdCLink.ImeMode")));
            this.rdCLink.Location = ((System.Drawing.Point)(resources.GetObject("rdCLink.Location")));
            this.rdCLink.Name = "rdCLink";
            this.rdCLink.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdCLink.RightToLeft")));
            this.rdCLink.Size = ((System.Drawing.Size)(resources.GetObject("rdCLink.Size")));
            this.rdCLink.TabIndex = ((int)(resources.GetObject("rdCLink.TabIndex")));
            this.rdCLink.Text = resources.GetString("rdCLink.Text");
            this.rdCLink.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdCLink.TextAlign")));
            this.rdCLink.Visible = ((bool)(resources.GetObject("rdCLink.Visible")));
            // 
            // lbPlcModel
            // 
            this.lbPlcModel.AccessibleDescription = resources.GetString("lbPlcModel.AccessibleDescription");
            this.lbPlcModel.AccessibleName = resources.GetString("lbPlcModel.AccessibleName");
            this.lbPlcModel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbPlcModel.Anchor")));
            this.lbPlcModel.AutoSize = ((bool)(resources.GetObject("lbPlcModel.AutoSize")));
            this.lbPlcModel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbPlcModel.Dock")));
            this.lbPlcModel.Enabled = ((bool)(resources.GetObject("lbPlcModel.Enabled")));
            this.lbPlcModel.Font = ((System.Drawing.Font)(resources.GetObject("lbPlcModel.Font")));
            this.lbPlcModel.Image = ((System.Drawing.Image)(resources.GetObject("lbPlcModel.Image")));
            this.lbPlcModel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbPlcModel.ImageAlign")));
            this.lbPlcModel.ImageIndex = ((int)(resources.GetObject("lbPlcModel.ImageIndex")));
            this.lbPlcModel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbPlcModel.ImeMode")));
            this.lbPlcModel.Location = ((System.Drawing.Point)(resources.GetObject("lbPlcModel.Location")));
            this.lbPlcModel.Name = "lbPlcModel";
            this.lbPlcModel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbPlcModel.RightToLeft")));
            this.lbPlcModel.Size = ((System.Drawing.Size)(resources.GetObject("lbPlcModel.Size")));
            this.lbPlcModel.TabIndex = ((int)(resources.GetObject("lbPlcModel.TabIndex")));
            this.lbPlcModel.Text = resources.GetString("lbPlcModel.Text");
            this.lbPlcModel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbPlcModel.TextAlign")));
            this.lbPlcModel.Visible = ((bool)(resources.GetObject("lbPlcModel.Visible")));
            // 
            // rdCVLink
            // 
            this.rdCVLink.AccessibleDescription = resources.GetString("rdCVLink.AccessibleDescription");
            this.rdCVLink.AccessibleName = resources.GetString("rdCVLink.AccessibleName");
            this.rdCVLink.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdCVLink.Anchor")));
            this.rdCVLink.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdCVLink.Appearance")));
            this.rdCVLink.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdCVLink.BackgroundImage")));
            this.rdCVLink.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdCVLink.CheckAlign")));
            this.rdCVLink.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdCVLink.Dock")));
            this.rdCVLink.Enabled = ((bool)(resources.GetObject("rdCVLink.Enabled")));
            this.rdCVLink.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdCVLink.FlatStyle")));
            this.rdCVLink.Font = ((System.Drawing.Font)(resources.GetObject("rdCVLink.Font")));
            this.rdCVLink.Image = ((System.Drawing.Image)(resources.GetObject("rdCVLink.Image")));
            this.rdCVLink.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdCVLink.ImageAlign")));
            this.rdCVLink.ImageIndex = ((int)(resources.GetObject("rdCVLink.ImageIndex")));
            this.rdCVLink.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdCVLink.ImeMode")));
            this.rdCVLink.Location = ((System.Drawing.Point)(resources.GetObject("rdCVLink.Location")));
            this.rdCVLink.Name = "rdCVLink";
            this.rdCVLink.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdCVLink.RightToLeft")));
            this.rdCVLink.Size = ((System.Drawing.Size)(resources.GetObject("rdCVLink.Size")));
            this.rdCVLink.TabIndex = ((int)(resources.GetObject("rdCVLink.TabIndex")));
            this.rdCVLink.Text = resources.GetString("rdCVLink.Text");
            this.rdCVLink.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdCVLink.TextAlign")));
            this.rdCVLink.Visible = ((bool)(resources.GetObject("rdCVLink.Visible")));
            // 
            // bnDefault
            // 
            this.bnDefault.AccessibleDescription = resources.GetString("bnDefault.AccessibleDescription");
            this.bnDefault.AccessibleName = resources.GetString("bnDefault.AccessibleName");
            this.bnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bnDefault.Anchor")));
            this.bnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDefault.BackgroundImage")));
            this.bnDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bnDefault.Dock")));
            this.bnDefault.Enabled = ((bool)(resources.GetObject("bnDefault.Enabled")));
            this.bnDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bnDefault.FlatStyle")));
            this.bnDefault.Font = ((System.Drawing.Font)(resources.GetObject("bnDefault.Font")));
            this.bnDefault.Image = ((System.Drawing.Image)(resources.GetObject("bnDefault.Image")));
            this.bnDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.ImageAlign")));
            this.bnDefault.ImageIndex = ((int)(resources.GetObject("bnDefault.ImageIndex")));
            this.bnDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bnDefault.ImeMode")));
            this.bnDefault.Location = ((System.Drawing.Point)(resources.GetObject("bnDefault.Location")));
            this.bnDefault.Name = "bnDefault";
            this.bnDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bnDefault.RightToLeft")));
            this.bnDefault.Size = ((System.Drawing.Size)(resources.GetObject("bnDefault.Size")));
            this.bnDefault.TabIndex = ((int)(resources.GetObject("bnDefault.TabIndex")));
            this.bnDefault.Text = resources.GetString("bnDefault.Text");
            this.bnDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.TextAlign")));
            this.bnDefault.Visible = ((bool)(resources.GetObject("bnDefault.Visible")));
            this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
            // 
            // udUnitNo
            // 
            this.udUnitNo.AccessibleDescription = resources.GetString("udUnitNo.AccessibleDescription");
            this.udUnitNo.AccessibleName = resources.GetString("udUnitNo.AccessibleName");
            this.udUnitNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udUnitNo.Anchor")));
            this.udUnitNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udUnitNo.Dock")));
            this.udUnitNo.Enabled = ((bool)(resources.GetObject("udUnitNo.Enabled")));
            this.udUnitNo.Font = ((System.Drawing.Font)(resources.GetObject("udUnitNo.Font")));
            this.udUnitNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udUnitNo.ImeMode")));
            this.udUnitNo.Location = ((System.Drawing.Point)(resources.GetObject("udUnitNo.Location")));
            this.udUnitNo.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.udUnitNo.Name = "udUnitNo";
            this.udUnitNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udUnitNo.RightToLeft")));
            this.udUnitNo.Size = ((System.Drawing.Size)(resources.GetObject("udUnitNo.Size")));
            this.udUnitNo.TabIndex = ((int)(resources.GetObject("udUnitNo.TabIndex")));
            this.udUnitNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udUnitNo.TextAlign")));
            this.udUnitNo.ThousandsSeparator = ((bool)(resources.GetObject("udUnitNo.ThousandsSeparator")));
            this.udUnitNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udUnitNo.UpDownAlign")));
            this.udUnitNo.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udUnitNo.Visible = ((bool)(resources.GetObject("udUnitNo.Visible")));
            // 
            // lbUnitNo
            // 
            this.lbUnitNo.AccessibleDescription = resources.GetString("lbUnitNo.AccessibleDescription");
            this.lbUnitNo.AccessibleName = resources.GetString("lbUnitNo.AccessibleName");
            this.lbUnitNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbUnitNo.Anchor")));
            this.lbUnitNo.AutoSize = ((bool)(resources.GetObject("lbUnitNo.AutoSize")));
            this.lbUnitNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbUnitNo.Dock")));
            this.lbUnitNo.Enabled = ((bool)(resources.GetObject("lbUnitNo.Enabled")));
            this.lbUnitNo.Font = ((System.Drawing.Font)(resources.GetObject("lbUnitNo.Font")));
            this.lbUnitNo.Image = ((System.Drawing.Image)(resources.GetObject("lbUnitNo.Image")));
            this.lbUnitNo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbUnitNo.ImageAlign")));
            this.lbUnitNo.ImageIndex = ((int)(resources.GetObject("lbUnitNo.ImageIndex")));
            this.lbUnitNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbUnitNo.ImeMode")));
            this.lbUnitNo.Location = ((System.Drawing.Point)(resources.GetObject("lbUnitNo.Location")));
            this.lbUnitNo.Name = "lbUnitNo";
            this.lbUnitNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbUnitNo.RightToLeft")));
            this.lbUnitNo.Size = ((System.Drawing.Size)(resources.GetObject("lbUnitNo.Size")));
            this.lbUnitNo.TabIndex = ((int)(resources.GetObject("lbUnitNo.TabIndex")));
            this.lbUnitNo.Text = resources.GetString("lbUnitNo.Text");
            this.lbUnitNo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbUnitNo.TextAlign")));
            this.lbUnitNo.Visible = ((bool)(resources.GetObject("lbUnitNo.Visible")));
            // 
            // lbMode
            // 
            this.lbMode.AccessibleDescription = resources.GetString("lbMode.AccessibleDescription");
            this.lbMode.AccessibleName = resources.GetString("lbMode.AccessibleName");
            this.lbMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbMode.Anchor")));
            this.lbMode.AutoSize = ((bool)(resources.GetObject("lbMode.AutoSize")));
            this.lbMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbMode.Dock")));
            this.lbMode.Enabled = ((bool)(resources.GetObject("lbMode.Enabled")));
            this.lbMode.Font = ((System.Drawing.Font)(resources.GetObject("lbMode.Font")));
            this.lbMode.Image = ((System.Drawing.Image)(resources.GetObject("lbMode.Image")));
            this.lbMode.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbMode.ImageAlign")));
            this.lbMode.ImageIndex = ((int)(resources.GetObject("lbMode.ImageIndex")));
            this.lbMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbMode.ImeMode")));
            this.lbMode.Location = ((System.Drawing.Point)(resources.GetObject("lbMode.Location")));
            this.lbMode.Name = "lbMode";
            this.lbMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbMode.RightToLeft")));
            this.lbMode.Size = ((System.Drawing.Size)(resources.GetObject("lbMode.Size")));
            this.lbMode.TabIndex = ((int)(resources.GetObject("lbMode.TabIndex")));
            this.lbMode.Text = resources.GetString("lbMode.Text");
            this.lbMode.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbMode.TextAlign")));
            this.lbMode.Visible = ((bool)(resources.GetObject("lbMode.Visible")));
            // 
            // lbComment
            // 
            this.lbComment.AccessibleDescription = resources.GetString("lbComment.AccessibleDescription");
            this.lbComment.AccessibleName = resources.GetString("lbComment.AccessibleName");
            this.lbComment.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbComment.Anchor")));
            this.lbComment.AutoSize = ((bool)(resources.GetObject("lbComment.AutoSize")));
            this.lbComment.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbComment.Dock")));
            this.lbComment.Enabled = ((bool)(resources.GetObject("lbComment.Enabled")));
            this.lbComment.Font = ((System.Drawing.Font)(resources.GetObject("lbComment.Font")));
            this.lbComment.Image = ((System.Drawing.Image)(resources.GetObject("lbComment.Image")));
            this.lbComment.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbComment.ImageAlign")));
            this.lbComment.ImageIndex = ((int)(resources.GetObject("lbComment.ImageIndex")));
            this.lbComment.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbComment.ImeMode")));
            this.lbComment.Location = ((System.Drawing.Point)(resources.GetObject("lbComment.Location")));
            this.lbComment.Name = "lbComment";
            this.lbComment.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbComment.RightToLeft")));
            this.lbComment.Size = ((System.Drawing.Size)(resources.GetObject("lbComment.Size")));
            this.lbComment.TabIndex = ((int)(resources.GetObject("lbComment.TabIndex")));
            this.lbComment.Text = resources.GetString("lbComment.Text");
            this.lbComment.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbComment.TextAlign")));
            this.lbComment.Visible = ((bool)(resources.GetObject("lbComment.Visible")));
            // 
            // lbWarning2
            // 
            this.lbWarning2.AccessibleDescription = resources.GetString("lbWarning2.AccessibleDescription");
            this.lbWarning2.AccessibleName = resources.GetString("lbWarning2.AccessibleName");
            this.lbWarning2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbWarning2.Anchor")));
            this.lbWarning2.AutoSize = ((bool)(resources.GetObject("lbWarning2.AutoSize")));
            this.lbWarning2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbWarning2.Dock")));
            this.lbWarning2.Enabled = ((bool)(resources.GetObject("lbWarning2.Enabled")));
            this.lbWarning2.Font = ((System.Drawing.Font)(resources.GetObject("lbWarning2.Font")));
            this.lbWarning2.Image = ((System.Drawing.Image)(resources.GetObject("lbWarning2.Image")));
            this.lbWarning2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbWarning2.ImageAlign")));
            this.lbWarning2.ImageIndex = ((int)(resources.GetObject("lbWarning2.ImageIndex")));
            this.lbWarning2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbWarning2.ImeMode")));
            this.lbWarning2.Location = ((System.Drawing.Point)(resources.GetObject("lbWarning2.Location")));
            this.lbWarning2.Name = "lbWarning2";
            this.lbWarning2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbWarning2.RightToLeft")));
            this.lbWarning2.Size = ((System.Drawing.Size)(resources.GetObject("lbWarning2.Size")));
            this.lbWarning2.TabIndex = ((int)(resources.GetObject("lbWarning2.TabIndex")));
            this.lbWarning2.Text = resources.GetString("lbWarning2.Text");
            this.lbWarning2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbWarning2.TextAlign")));
            this.lbWarning2.Visible = ((bool)(resources.GetObject("lbWarning2.Visible")));
            // 
            // MachineSIOControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.udUnitNo);
            this.Controls.Add(this.lbUnitNo);
            this.Controls.Add(this.lbWarning2);
            this.Controls.Add(this.lbComment);
            this.Controls.Add(this.lbMode);
            this.Controls.Add(this.chMonMode);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bnDefault);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "MachineSIOControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udUnitNo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

		#region データのやり取り03使用。生成されたコードではありません
		public override uint DoDataExchange(bool bSave)
		{
			DDX_Radio(bSave, rdCLink, "[node],model", "0");
            DDX_Radio(bSave, rdCVLink, "[node],model", "1");
            SetUnitNo(bSave);
            DDX_Check(bSave, chMonMode, "[node],monmode");

			return 0;
		}

		private void SetUnitNo(bool bSave)
		{
			if(udUnitNo.Text.Length <= 2)
			{
				uint unitno;
				if(!uint.TryParse(udUnitNo.Text, out unitno) || (bSave && (unitno < 0 || unitno > 31)))
				{
					udUnitNo.Text = decUnitNoOldVal.ToString();
					udUnitNo.Value = decUnitNoOldVal;
				}
			}
			else
			{
				udUnitNo.Text = decUnitNoOldVal.ToString();
				udUnitNo.Value = decUnitNoOldVal;
			}
			DDX_Text(bSave, udUnitNo, "[node],unitno");
			decUnitNoOldVal = udUnitNo.Value;
		}
		#endregion

		#region
		private void bnDefault_Click(object sender, System.EventArgs e)
		{
			SetDefaultValue(true);
		}
		#endregion

		public System.Windows.Forms.Label lbUnitNo;
		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Label lbMode;
		private System.Windows.Forms.Label lbPlcModel;
		public System.Windows.Forms.NumericUpDown udUnitNo;
		private System.Windows.Forms.RadioButton rdCLink;
		private System.Windows.Forms.RadioButton rdCVLink;
		public System.Windows.Forms.Label lbComment;
		private System.Windows.Forms.Label lbWarning2;
		private System.Windows.Forms.CheckBox chMonMode;
		private System.ComponentModel.Container components = null;
	}
}
