using System;
using System.Windows.Forms;

namespace WTM_Works
{
	public partial class frmAnalysis : UserControl
	{
		MainFrame m_Main;

		public frmAnalysis(MainFrame pMain)
		{
			m_Main = pMain;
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
