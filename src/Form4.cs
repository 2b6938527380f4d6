/*
 * Three-way confirmation dialog shown before an edited HTML file goes to the browser. It has no
 * click handlers: each button only sets the DialogResult (Yes, No or Cancel) that closes the form,
 * and the caller acts on that value. Enter means Yes and Esc means Cancel.
 */
namespace memoSuke
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// 編集中のHTMLファイルをブラウザで表示する前の確認
	/// （はい：上書き保存して表示、いいえ：Dataフォルダ内に保存して表示、キャンセル：何もしない）
	/// </summary>
	public class Form4 : System.Windows.Forms.Form
	{
		const string MessageTitle = "めもすけ－HTML表示";
		private System.Windows.Forms.Label messageLabel;
		private System.Windows.Forms.Button yesButton;
		private System.Windows.Forms.Button noButton;
		private System.Windows.Forms.Button cancelButton;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form4()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.messageLabel = new System.Windows.Forms.Label();
			this.yesButton = new System.Windows.Forms.Button();
			this.noButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// messageLabel
			// 
			this.messageLabel.Location = new System.Drawing.Point(12, 12);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new System.Drawing.Size(368, 48);
			this.messageLabel.TabIndex = 0;
			this.messageLabel.Text = "内容が変更されているようです。\r\nブラウザで表示する前に、上書き保存しますか？";
			// 
			// yesButton
			// 
			this.yesButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.yesButton.Location = new System.Drawing.Point(12, 68);
			this.yesButton.Name = "yesButton";
			this.yesButton.Size = new System.Drawing.Size(120, 24);
			this.yesButton.TabIndex = 1;
			this.yesButton.Text = "上書き保存する(&S)";
			// 
			// noButton
			// 
			this.noButton.DialogResult = System.Windows.Forms.DialogResult.No;
			this.noButton.Location = new System.Drawing.Point(140, 68);
			this.noButton.Name = "noButton";
			this.noButton.Size = new System.Drawing.Size(160, 24);
			this.noButton.TabIndex = 2;
			this.noButton.Text = "Dataフォルダ内に保存する(&D)";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(308, 68);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(72, 24);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "キャンセル";
			// 
			// Form4
			// 
			this.AcceptButton = this.yesButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(392, 104);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.messageLabel,
																		  this.yesButton,
																		  this.noButton,
																		  this.cancelButton});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form4";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.Form4_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void Form4_Load(object sender, System.EventArgs e)
		{
			this.Text = MessageTitle;
			// The icon and top-most state follow the main window, so the dialog can stay above a
			// top-most editor.
			this.Icon = Form1.mainForm.Icon;
			this.TopMost = Form1.mainForm.TopMost;
		}
	}
}
