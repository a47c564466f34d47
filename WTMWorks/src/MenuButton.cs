/*
 * A user control that shows a caption over a background from an image list and, when clicked,
 * raises OnButtonClick with its Index. Setting Text measures the caption to compute the width that
 * GetWidth returns. Setting Focus picks image 1 with dark text, or image 0 with white text. While
 * unfocused, mouse movement shows image 2 and leaving restores image 0.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WTM_Works
{
	public delegate void DelegateButtonClick(int i);

	/// <summary>
	/// MenuButton에 대한 요약 설명입니다.
	/// </summary>
	public class MenuButton: System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ImageList iglBack;
		private System.Windows.Forms.Label lblButton;
		
		/// <summary>
		/// Stays 0 until Text is first set, so GetWidth returns 0 before that.
		/// </summary>
		private int m_ControlWidth = 0;


		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public MenuButton()
		{
			// 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
			InitializeComponent();
		}

		/// <summary> 
		/// 사용중인 모든 리소스를 정리합니다.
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

		#region Component Designer generated code
		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuButton));
			this.lblButton = new System.Windows.Forms.Label();
			this.iglBack = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// lblButton
			// 
			this.lblButton.BackColor = System.Drawing.Color.Transparent;
			this.lblButton.ForeColor = System.Drawing.Color.White;
			this.lblButton.ImageIndex = 0;
			this.lblButton.ImageList = this.iglBack;
			this.lblButton.Location = new System.Drawing.Point(0, 0);
			this.lblButton.Name = "lblButton";
			this.lblButton.Size = new System.Drawing.Size(150, 32);
			this.lblButton.TabIndex = 0;
			this.lblButton.Text = "Caption";
			this.lblButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblButton.MouseLeave += new System.EventHandler(this.lblButton_MouseLeave);
			this.lblButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblButton_MouseMove);
			this.lblButton.Click += new System.EventHandler(this.lblButton_Click);
			// 
			// iglBack
			// 
			this.iglBack.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iglBack.ImageStream")));
			this.iglBack.TransparentColor = System.Drawing.Color.Transparent;
			this.iglBack.Images.SetKeyName(0, "common_n.gif");
			this.iglBack.Images.SetKeyName(1, "common_s.gif");
			this.iglBack.Images.SetKeyName(2, "common_h.gif");
			// 
			// MenuButton
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.lblButton);
			this.Name = "MenuButton";
			this.Size = new System.Drawing.Size(150, 32);
			this.ResumeLayout(false);

		}
		#endregion

		private DelegateButtonClick m_ButtonClick;
		public event DelegateButtonClick OnButtonClick
		{
			add { m_ButtonClick += value; }
			remove { m_ButtonClick -= value; }
		}

		private int m_Index;
		public int Index
		{
			get { return m_Index; }
			set { m_Index = value; }
		}

		private string m_Text;
		public string Text
		{
			get { return m_Text; }
			set 
			{
				m_Text = value;
				SetText();
			}
		}
		
		private bool m_Focus;
		public bool Focus
		{
			get { return m_Focus; }
			set 
			{ 
				m_Focus = value; 
				SetFocus();
			}
		}

		private void SetText()
		{
			lblButton.Text = m_Text;
			lblButton.AutoSize = true;
			// AutoSize is switched on briefly so the label shrinks to fit the caption; a 70-pixel
			// caption gives a width of 100.
			m_ControlWidth = lblButton.Width + 30;
			lblButton.AutoSize = false;
			// Turning AutoSize back off and filling lets the label cover the whole control again
			// after measuring.
			lblButton.Dock = DockStyle.Fill;
		}

		private void SetFocus()
		{
			if(m_Focus)
			{
				lblButton.ImageIndex = 1;
				lblButton.ForeColor = Color.FromArgb(16, 16, 16);
			}
			else
			{
				lblButton.ImageIndex = 0;
				lblButton.ForeColor = Color.White;
			}
		}

		public int GetWidth()
		{
			return m_ControlWidth;
		}
		
		private void lblButton_Click(object sender, System.EventArgs e)
		{
			// The delegate is null when nothing has subscribed.
			if(m_ButtonClick != null) m_ButtonClick(m_Index);
		}

		private void lblButton_MouseLeave(object sender, System.EventArgs e)
		{
			// A focused button keeps its selected image while hovered.
			if(Focus) return;

			lblButton.ImageIndex = 0;
		}

		private void lblButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(Focus) return;

			lblButton.ImageIndex = 2;
		}
	}
}
