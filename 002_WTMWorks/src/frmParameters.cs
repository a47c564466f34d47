using System;
using System.Windows.Forms;

namespace WTM_Works
{
	public partial class frmParameters : UserControl
	{
		MainFrame m_Main;

		public frmParameters(MainFrame pMain)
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
