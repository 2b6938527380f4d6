/*
 * Dialog that edits five stock strings held by the main window. On load it copies
 * Form1.mainForm.StockText entries 0 to 4 into five multiline boxes and takes the main window's
 * icon and top-most state. OK writes every box back into the same indices and closes. The cancel
 * button is also the form's CancelButton, so it and Esc both close without writing. stockTexts is
 * built only in Load, so the OK handler depends on Load having run first.
 */
namespace memoSuke
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// 定型文字列（F1～F5）の追加・編集
	/// </summary>
	public class Form3 : System.Windows.Forms.Form
	{
		const string MessageTitle = "めもすけ－定型文字列の追加・編集";
		private System.Windows.Forms.Label stock1Label;
		private System.Windows.Forms.TextBox stock1Text;
		private System.Windows.Forms.Label stock2Label;
		private System.Windows.Forms.TextBox stock2Text;
		private System.Windows.Forms.Label stock3Label;
		private System.Windows.Forms.TextBox stock3Text;
		private System.Windows.Forms.Label stock4Label;
		private System.Windows.Forms.TextBox stock4Text;
		private System.Windows.Forms.Label stock5Label;
		private System.Windows.Forms.TextBox stock5Text;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private TextBox[] stockTexts;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form3()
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
			this.stock1Label = new System.Windows.Forms.Label();
			this.stock1Text = new System.Windows.Forms.TextBox();
			this.stock2Label = new System.Windows.Forms.Label();
			this.stock2Text = new System.Windows.Forms.TextBox();
			this.stock3Label = new System.Windows.Forms.Label();
			this.stock3Text = new System.Windows.Forms.TextBox();
			this.stock4Label = new System.Windows.Forms.Label();
			this.stock4Text = new System.Windows.Forms.TextBox();
			this.stock5Label = new System.Windows.Forms.Label();
			this.stock5Text = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// stock1Label
			// 
			this.stock1Label.Location = new System.Drawing.Point(8, 8);
			this.stock1Label.Name = "stock1Label";
			this.stock1Label.Size = new System.Drawing.Size(64, 16);
			this.stock1Label.TabIndex = 0;
			this.stock1Label.Text = "F1(&1)";
			// 
			// stock1Text
			// 
			this.stock1Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stock1Text.Location = new System.Drawing.Point(72, 8);
			this.stock1Text.Multiline = true;
			this.stock1Text.Name = "stock1Text";
			this.stock1Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.stock1Text.Size = new System.Drawing.Size(312, 56);
			this.stock1Text.TabIndex = 1;
			this.stock1Text.Text = "";
			// 
			// stock2Label
			// 
			this.stock2Label.Location = new System.Drawing.Point(8, 72);
			this.stock2Label.Name = "stock2Label";
			this.stock2Label.Size = new System.Drawing.Size(64, 16);
			this.stock2Label.TabIndex = 2;
			this.stock2Label.Text = "F2(&2)";
			// 
			// stock2Text
			// 
			this.stock2Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stock2Text.Location = new System.Drawing.Point(72, 72);
			this.stock2Text.Multiline = true;
			this.stock2Text.Name = "stock2Text";
			this.stock2Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.stock2Text.Size = new System.Drawing.Size(312, 56);
			this.stock2Text.TabIndex = 3;
			this.stock2Text.Text = "";
			// 
			// stock3Label
			// 
			this.stock3Label.Location = new System.Drawing.Point(8, 136);
			this.stock3Label.Name = "stock3Label";
			this.stock3Label.Size = new System.Drawing.Size(64, 16);
			this.stock3Label.TabIndex = 4;
			this.stock3Label.Text = "F3(&3)";
			// 
			// stock3Text
			// 
			this.stock3Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stock3Text.Location = new System.Drawing.Point(72, 136);
			this.stock3Text.Multiline = true;
			this.stock3Text.Name = "stock3Text";
			this.stock3Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.stock3Text.Size = new System.Drawing.Size(312, 56);
			this.stock3Text.TabIndex = 5;
			this.stock3Text.Text = "";
			// 
			// stock4Label
			// 
			this.stock4Label.Location = new System.Drawing.Point(8, 200);
			this.stock4Label.Name = "stock4Label";
			this.stock4Label.Size = new System.Drawing.Size(64, 16);
			this.stock4Label.TabIndex = 6;
			this.stock4Label.Text = "F4(&4)";
			// 
			// stock4Text
			// 
			this.stock4Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stock4Text.Location = new System.Drawing.Point(72, 200);
			this.stock4Text.Multiline = true;
			this.stock4Text.Name = "stock4Text";
			this.stock4Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.stock4Text.Size = new System.Drawing.Size(312, 56);
			this.stock4Text.TabIndex = 7;
			this.stock4Text.Text = "";
			// 
			// stock5Label
			// 
			this.stock5Label.Location = new System.Drawing.Point(8, 264);
			this.stock5Label.Name = "stock5Label";
			this.stock5Label.Size = new System.Drawing.Size(64, 16);
			this.stock5Label.TabIndex = 8;
			this.stock5Label.Text = "F5(&5)";
			// 
			// stock5Text
			// 
			this.stock5Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stock5Text.Location = new System.Drawing.Point(72, 264);
			this.stock5Text.Multiline = true;
			this.stock5Text.Name = "stock5Text";
			this.stock5Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.stock5Text.Size = new System.Drawing.Size(312, 56);
			this.stock5Text.TabIndex = 9;
			this.stock5Text.Text = "";
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(224, 330);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(76, 24);
			this.okButton.TabIndex = 10;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(308, 330);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(76, 24);
			this.cancelButton.TabIndex = 11;
			this.cancelButton.Text = "キャンセル";
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// Form3
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(392, 362);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.stock1Label,
																	  this.stock1Text,
																	  this.stock2Label,
																	  this.stock2Text,
																	  this.stock3Label,
																	  this.stock3Text,
																	  this.stock4Label,
																	  this.stock4Text,
																	  this.stock5Label,
																	  this.stock5Text,
																		  this.okButton,
																		  this.cancelButton});
			this.MinimizeBox = false;
			this.Name = "Form3";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.Form3_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void Form3_Load(object sender, System.EventArgs e)
		{
			this.Text = MessageTitle;
			this.Icon = Form1.mainForm.Icon;
			this.TopMost = Form1.mainForm.TopMost;
			// Box order matches the StockText indices: stock1Text is index 0 and stock5Text is
			// index 4, so the main window's list needs at least five entries.
			stockTexts = new TextBox[] {stock1Text, stock2Text, stock3Text, stock4Text, stock5Text};
			for(int i = 0;i < stockTexts.Length;i++)
			{
				stockTexts[i].Text = Form1.mainForm.StockText[i];
			}
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			for(int i = 0;i < stockTexts.Length;i++)
			{
				// Every box is written back, changed or not, with no trimming or checks, so an
				// empty box stores an empty string.
				Form1.mainForm.StockText[i] = stockTexts[i].Text;
			}
			this.Close();
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
