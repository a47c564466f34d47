using System;
using System.Windows.Forms;

namespace WTM_Works
{
	public partial class frmMeasure : UserControl
	{
		MainFrame m_Main;

		public frmMeasure(MainFrame pMain, int nConfig)
		{
			m_Main = pMain;
		}

		public void SetCboConfig(int nIndex)
		{
		}

		public void ActivateForm()
		{
			m_Main.CheckIsOpen();
		}

		public void OnRecv(CSendInfo clSendInfo)
		{
		}

		public void Close()
		{
		}
	}
}
