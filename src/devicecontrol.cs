/*
 * Device-address editor for this driver. ControlInitialize fills the device-type combo box and the
 * m_Tbl hashtable, which maps code to prefix, by group and model. It must run before
 * DoDataExchange, which fails with 0xFFFFFFFF while the table is empty. On save, DoDataExchange
 * joins prefix and number and checks them with a parse-and-format round trip through the API. On
 * restore, it splits a stored address back into prefix and number, and falls back to a default
 * address if the stored one does not parse.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.LORLERIO_CSIO
{
	/// <summary>
	/// DeviceControl の概要の説明です。
	/// </summary>
	public class DeviceControl : BradeVel.BaseClasses.EditDriver.DeviceControl
	{
		private System.ComponentModel.IContainer components;

		public DeviceControl()
		{
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();

			// Filled by ControlInitialize; keys are 16-bit device codes stored as int, values are
			// the prefixes shown in the combo box.
			m_Tbl = new Hashtable();
		}

		/// <summary>
		/// 使用されているすべてのリソースを後処理します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		}
		#endregion

		#region 機能拡張したモジュールの仮想関数群
		public override void ControlInitialize(String strGroup, UInt16 usModel, String strAddress)
		{
			ComboBox combo = (ComboBox)ControlGet("ComboDeviceType");
			// Model 1 uses one-letter prefixes and every other model the longer set; a group not
			// listed adds nothing and leaves the table empty.
			if(usModel==1){
				switch(strGroup){
					case "guidsystemdevice"	:
						combo.Items.Add("D");
						m_Tbl[0] = "D";
						break;
					case "guibitdevice"	:
						SetSeparator(".");
						combo.Items.Add("...");
						combo.Items.Add("A");
						combo.Items.Add("T");
						combo.Items.Add("C");
						combo.Items.Add("D");
						// The bit and word groups give T and C different codes (0xE0/0xE2 versus
						// 0x60/0x61), so each group's table must match the codes the API returns
						// for that group.
						m_Tbl[0x0080] = "...";
						m_Tbl[0x0085] = "A";
						m_Tbl[0x00E0] = "T";
						m_Tbl[0x00E2] = "C";
						m_Tbl[0x0000] = "D";
						break;
					case "guiworddevice"	:
						combo.Items.Add("D");
						combo.Items.Add("...");
						combo.Items.Add("A");
						combo.Items.Add("T");
						combo.Items.Add("C");
						m_Tbl[0x0000] = "D";
						m_Tbl[0x0080] = "...";
						m_Tbl[0x0085] = "A";
						m_Tbl[0x0060] = "T";
						m_Tbl[0x0061] = "C";
						break;
				}
			}else{
				switch(strGroup){
					case "guidsystemdevice"	:	// DM
						combo.Items.Add("DM");
						m_Tbl[0x0000] = "DM";
						break;
					case "guibitdevice"	:
						SetSeparator(".");
						combo.Items.Add("...");
						combo.Items.Add("LR");
						combo.Items.Add("HR");
						combo.Items.Add("AR");
						combo.Items.Add("TIM");
						combo.Items.Add("CNT");
						combo.Items.Add("DM");
						combo.Items.Add("EM");
						m_Tbl[0x0080] = "...";
						m_Tbl[0x0088] = "LR";
						m_Tbl[0x0084] = "HR";
						m_Tbl[0x0085] = "AR";
						m_Tbl[0x00E0] = "TIM";
						m_Tbl[0x00E2] = "CNT";
						m_Tbl[0x0000] = "DM";
						m_Tbl[0x0001] = "EM";
						break;
					case "guiworddevice"	:	// LR,HR,AR,TIM,CNT,DM,EM
						combo.Items.Add("...");
						combo.Items.Add("LR");
						combo.Items.Add("HR");
						combo.Items.Add("AR");
						combo.Items.Add("TIM");
						combo.Items.Add("CNT");
						combo.Items.Add("DM");
						combo.Items.Add("EM");
						m_Tbl[0x0080] = "...";
						m_Tbl[0x0088] = "LR";
						m_Tbl[0x0084] = "HR";
						m_Tbl[0x0085] = "AR";
						m_Tbl[0x0060] = "TIM";
						m_Tbl[0x0061] = "CNT";
						m_Tbl[0x0000] = "DM";
						m_Tbl[0x0001] = "EM";
						break;
				}
			}
		}

		/*****************************************/
		/* デバイス選択ダイアログボックスDDXマップ関数 */
		/*****************************************/
		public override UInt32 DoDataExchange(bool bSave)
		{
			TextBox edit    = (TextBox)ControlGet("EditAddress");
			ComboBox combo  = (ComboBox)ControlGet("ComboDeviceType");
			String str;
			UInt16  usModel;
			Boolean fBit;
			Byte[]		addbyte = new Byte[4];	// アドレス文字

			// An empty table means ControlInitialize added nothing for this group and model.
			if (m_Tbl.Count==0) return 0xFFFFFFFF;
			object obj;
			// EditObject 共用データ名 "dev,model" の値を取得する。
			obj = m_api["dev,model"];
			if(obj==null) return 0xFFFFFFFF;
			usModel = System.Convert.ToUInt16(obj);
			if (bSave)		// DDX_SAVE
			{
				// Joins the prefix and the typed number, e.g. "DM" and "100" give "DM100". With no
				// prefix or no number the text is emptied, so that it fails below like bad text.
				str = combo.Text + edit.Text;
				if (combo.SelectedIndex == -1 || edit.Text.Length <= 0)
					str = "";
				fBit = false;
				if(Group=="guibitdevice")
					fBit = true;
				// アドレスをバイナリ化し文字に戻し、同期をとる（桁合わせ）
				if (str.Length <= 32 && m_api.StringToDeviceItem(usModel, str, ref addbyte, fBit)==0){
					if(m_api.DeviceItemToString(usModel, addbyte, ref str, fBit)==0){
						m_api["dev,address"] = str;
						return 0;
					}
				}
				// On failure the typed number is selected and focused so the user can correct it.
				edit.SelectAll();
				edit.Focus();
				return 0xFFFFFFFF;
			}
			else		// DDX_RESTORE
			{
				str = (String)m_api["dev,address"];
				fBit = false;
				if(Group=="guibitdevice")
					fBit = true;
				if (m_api.StringToDeviceItem(usModel,str, ref addbyte, fBit)==0)
				{
					m_api.DeviceItemToString(usModel, addbyte, ref str, fBit);
					// A leading letter means the formatted address carries a prefix; otherwise the
					// whole text goes in the edit box under the "..." entry.
					if (Char.IsLetter(str,0))
					{
						UInt16 usCode;
						String strCodeName;

						// Bytes 2 and 3 form a little-endian code; e.g. 0x88 and 0x00 give 0x0088,
						// which is LR for models other than 1, so "LR10" splits into LR and "10".
						usCode =  addbyte[2];
						usCode |= (UInt16)(addbyte[3]<<8);
						// The cast to int is needed because the keys were stored as boxed int
						// literals, and a boxed UInt16 would not match them.
						strCodeName = (String)m_Tbl[(int)usCode];
						// An unknown code falls through to the failure return at the end.
						if (strCodeName != null && strCodeName != "")
						{
							combo.Text = strCodeName;
							edit.Text = str.Substring(strCodeName.Length);
							return 0;
						}
					}
					else
					{
						combo.Text = "...";
						edit.Text = str;
						return 0;
					}
				}
				else
				{
					// If parsing fails, this asks the API for a default address of the group's
					// type (0 system, 1 bit, 2 word), stores it and runs the restore again.
					byte byType;
					if(this.Group=="guidsystemdevice")
						byType = 0;
					else if(this.Group=="guibitdevice")
						byType = 1;
					else
						byType = 2;
					m_api.GetDefaultAddress(usModel, byType, ref addbyte);
					m_api.DeviceItemToString(usModel, addbyte, ref str, fBit);
					m_api["dev,address"] = str;
					return DoDataExchange(bSave);
				}
			}
			return 0xFFFFFFFF;
		}
		#endregion
	}
}
