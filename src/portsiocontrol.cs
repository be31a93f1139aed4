/*
 * Serial-port settings page for this driver. The constructor fills the speed combo box with baud
 * rates, hides the station controls and moves the default button to the bottom-right corner.
 * DoDataExchange moves each setting between the controls and the "[sio],..." keys through the base
 * DDX helpers. It then runs the three numeric helpers, which replace unparsable or out-of-range
 * entries with the last accepted value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.LORLERIO_CSIO
{
	/// <summary>
	/// PortSIOControl の概要の説明です。
	/// </summary>
	public class PortSIOControl : BradeVel.BaseClasses.EditDriver.PortSIOControl
	{
		/// <summary>
		/// These fields hold the last accepted values used to replace a bad entry; they start at
		/// 10, 2 and 0.
		/// </summary>
		private Decimal decTimeoutOldVal = 10;
		private Decimal decRetryOldVal = 2;
		private Decimal decTxWaitOldVal;
		private System.ComponentModel.IContainer components;

		public PortSIOControl()
		{
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();

			// ボーレート・コンボボックスを設定する。
			ComboBox cbSpeed = (ComboBox)this.ControlGet("cbSpeed");
			cbSpeed.Items.Clear();
			// The seven rates line up with the seven codes given to DDX_Combo in DoDataExchange,
			// e.g. "9600" with "0096", so keep both lists in the same order.
			cbSpeed.Items.AddRange(
				new object[] { 
					"2400", 
					"4800", 
					"9600", 
					"19200",
					"38400",
					"57600", 
					"115200" });

			// ステーション・ラベル変更
			this.ControlShow("lbStation", false);
			this.ControlShow("udStation", false);

			Button btnDefault		= (Button)this.ControlGet("bnDefault");
			// Puts the button flush with the control's bottom-right corner.
			Point ptLocationDefault = new Point(this.Size.Width - btnDefault.Size.Width,
												 this.Size.Height - btnDefault.Size.Height);
			btnDefault.Location		= ptLocationDefault;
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PortSIOControl));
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
			this.Name = "PortSIOControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		}
		#endregion

		#region 機能拡張したモジュールの仮想関数群
		/***********************************************/
		/* ポートタイプ設定ダイアログボックスDDXマップ関数 */
		/***********************************************/
		public override UInt32 DoDataExchange(bool bSave)
		{
			// Radio buttons that share a key each carry their own value, e.g. rdParityOdd with "4"
			// for "[sio],parity".
			DDX_Radio(bSave, "rdRS232c", "[sio],siotype", "1");
			DDX_Radio(bSave, "rdRS422_2", "[sio],siotype", "2");
			DDX_Radio(bSave, "rdRS422_4", "[sio],siotype", "4");
			DDX_Combo(bSave, "cbSpeed", "[sio],speed", 
					  new String[]{
									  "0024", "0048", "0096",
									  "0192", "0384", "0576",
									  "1152" } );
			DDX_Radio(bSave, "rdLength7", "[sio],length", "1");
			DDX_Radio(bSave, "rdLength8", "[sio],length", "2");
			DDX_Radio(bSave, "rdParityNone", "[sio],parity", "1");
			DDX_Radio(bSave, "rdParityEven", "[sio],parity", "2");
			DDX_Radio(bSave, "rdParityOdd", "[sio],parity", "4");
			DDX_Radio(bSave, "rdStop1", "[sio],stop", "1");
			DDX_Radio(bSave, "rdStop2", "[sio],stop", "2");
			DDX_Radio(bSave, "rdFlowNone", "[sio],flow", "1");
			DDX_Radio(bSave, "rdFlowXONXOFF", "[sio],flow", "2");
			DDX_Radio(bSave, "rdFlowEr", "[sio],flow", "4");
			SetTimeout(bSave);
			SetRetry(bSave);
			SetTxWait(bSave);
			return 0;
		}

		void SetTimeout(bool bSave)
		{
			NumericUpDown udTimeout = (NumericUpDown)this.ControlGet("udTimeout");
			UInt32 uiVal;
			// Only text of at most three characters that parses as unsigned is kept; anything
			// else, such as empty text or "1000", reverts to the last accepted value before the
			// exchange.
			if (udTimeout.Text.Length <= 3 && UInt32.TryParse(udTimeout.Text, out uiVal))
			{
				// On save the timeout must be 1 to 127, so 0 or 200 reverts to the previous value;
				// on restore the range is not checked here.
				if (bSave && (uiVal < 1 || 127 < uiVal))
				{
					udTimeout.Text = decTimeoutOldVal.ToString();
					udTimeout.Value = decTimeoutOldVal;
				}
			}
			else
			{
				udTimeout.Text = decTimeoutOldVal.ToString();
				udTimeout.Value = decTimeoutOldVal;
			}
			DDX_Text(bSave, udTimeout, "[sio],timeout");
			// The value is kept after the exchange so the next bad entry can fall back to it.
			decTimeoutOldVal = udTimeout.Value;
		}

		void SetRetry(bool bSave)
		{
			NumericUpDown udRetry = (NumericUpDown)this.ControlGet("udRetry");
			UInt32 uiVal;
			if (udRetry.Text.Length <= 3 && UInt32.TryParse(udRetry.Text, out uiVal))
			{
				// Retry accepts 0 to 255 on save, so an entry of 300 reverts to the previous
				// value.
				if (bSave && (uiVal < 0 || 255 < uiVal))
				{
					udRetry.Text = decRetryOldVal.ToString();
					udRetry.Value = decRetryOldVal;
				}
			}
			else
			{
				udRetry.Text = decRetryOldVal.ToString();
				udRetry.Value = decRetryOldVal;
			}
			DDX_Text(bSave, udRetry, "[sio],retry");
			decRetryOldVal = udRetry.Value;
		}
		void SetTxWait(bool bSave)
		{
			NumericUpDown udTxWait = (NumericUpDown)this.ControlGet("udTxWait");
			UInt32 uiVal;
			if (udTxWait.Text.Length <= 3 && UInt32.TryParse(udTxWait.Text, out uiVal))
			{
				// Tx wait uses the same 0 to 255 rule, and its first fallback is 0 because
				// decTxWaitOldVal has no starting value.
				if (bSave && (uiVal < 0 || 255 < uiVal))
				{
					udTxWait.Text = decTxWaitOldVal.ToString();
					udTxWait.Value = decTxWaitOldVal;
				}
			}
			else
			{
				udTxWait.Text = decTxWaitOldVal.ToString();
				udTxWait.Value = decTxWaitOldVal;
			}
			DDX_Text(bSave, udTxWait, "[sio],txwait");
			decTxWaitOldVal = udTxWait.Value;
		}

		#endregion
	}
}
