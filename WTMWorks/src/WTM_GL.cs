/*
 * Plain data holders with public fields and no logic of their own: parameter definitions, Dlc
 * entries, send and acknowledgement records, weight readings, compensation switches, test results,
 * a scale grouping and a numbered measurement record. Only CMeasureInfo has a constructor.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace WTM_Works
{
	/// <summary>
	/// CStParameter
	/// </summary>
	public class CStParameter
	{
		public String Title;
		public String Command;
		public String GroupBox;
		public String Group;
		public String Tab;
		public int UseRead;
		public int UseWrite;
		/// <summary>
		/// Min and Max are integers while Value is kept as a string, so comparing Value against
		/// this range means parsing it first.
		/// </summary>
		public int Min;
		public int Max;
		public String Value;
		public String hexValue;
		public String Unit;
		public String Description;
		public String DefaultValue;
		public String DefaultDesc;
		public bool IsChecked;
		public bool flagChange;
	}

	/// <summary>
	/// CDlcInfo
	/// </summary>
	public class CDlcInfo
	{
		public int Id;
		public String Name;
		public String Sn;
		public int Nd;
		public int CalNd;
		public int ZeroOffset;
		public double CornerFactor;
	}

	/// <summary>
	/// CSendInfo
	/// </summary>
	public class CSendInfo
	{
		public int nID;
		public String strCommand;
		public String strValue;
		public CLDefine.CDefine.DlcAckData ackData;
		public byte nState1;
		public byte nState2;
		public String strHexData;
	}

	public class CWeightInfo
	{
		public CLDefine.CDefine.DlcWeightState State;
		public String Weight;
	}

	public class CUseCompensation
	{
		public Boolean Auto;
		public Boolean Linearity;
		public Boolean Hysteresis;
		public Boolean Creep;
		public Boolean Temperature;
		public Boolean Normalization;
	}

	public class CTestInfo
	{
		public double Weight;
		public double Nd;
		public double ZeroOffset;
		public double Reference;
		public double Deviation;
		public double Linearity;
		public double Hysteresis;
		public double Resolution;
		public double Load_v;
		public double v;
		public double v_Reference;
		public double Delta;
	}

	public class CScale
	{
		public String Name;
		public int DlcCount;
		public double CalFactor;
		/// <summary>
		/// Untyped list, so each element must be cast when read. DlcCount is a separate field, and
		/// nothing in this class keeps it equal to this list's Count.
		/// </summary>
		public ArrayList DlcInfo;
	}

	public class CMeasureInfo
	{
		public int Number;
		public string Time;
		public string Value;

		/// <summary>
		/// Sets all three fields in one step, so a new record never has them unset.
		/// </summary>
		public CMeasureInfo(int nNumber, string strTime, string strValue)
		{
			Number = nNumber;
			Time = strTime;
			Value = strValue;
		}
	}
}
