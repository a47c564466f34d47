using System;
using System.Windows.Forms;

namespace WTM_Works
{
	public partial class frmAlibiMemory : UserControl
	{
		MainFrame m_Main;

		public frmAlibiMemory(MainFrame pMain)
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
