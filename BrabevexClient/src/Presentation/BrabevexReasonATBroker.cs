/*
 * Holds a reason table and a complement DTO per thread context. UpdateReasonATTable moves a
 * "BrabevexReasonAT" table out of a result set and into the thread's presentation broker, or
 * clears it when there is none. GetComplement runs the complement dialog and turns any error
 * recorded on the thread into a thrown exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Dto;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

namespace Brabevex.Client.Presentation
{
	public class BrabevexReasonATBroker
	{
		private BrabevexThreadContext brabevexThread = null;
		private DataTable brabevexReasonAT = null;
		private BrabevexComplementATDto brabevexComplementAT = null;

		internal BrabevexReasonATBroker(BrabevexThreadContext thread)
		{
			this.brabevexThread = thread;
			this.brabevexComplementAT = new BrabevexComplementATDto();
		}
		internal void Dispose()
		{
		}
		internal DataTable ReasonsATTable
		{
			get{return this.brabevexReasonAT;}
			set{this.brabevexReasonAT = value;}
		}
		internal BrabevexComplementATDto ComplementAT
		{
			get{return this.brabevexComplementAT;}
			set{this.brabevexComplementAT = value;}
		}
		internal void UpdateReasonATTable(DataSet objSet)
		{
			if((objSet!= null)&&(objSet.Tables.Contains("BrabevexReasonAT")))
			{
				DataTable objReasonAT = objSet.Tables["BrabevexReasonAT"];
				// Removing the table from its set detaches it. A DataTable can belong to only one
				// DataSet, and the stored table no longer rides along with objSet.
				objSet.Tables.Remove("BrabevexReasonAT");
				// Writes through the thread's presentation broker rather than this instance.
				this.brabevexThread.Presentation.ReasonATBroker.ReasonsATTable = objReasonAT;
			}
			else
			{
				this.brabevexThread.Presentation.ReasonATBroker.ReasonsATTable = null;
			}
		}
		internal void GetComplement()
		{
			// Clearing the thread's error first means only errors raised during the dialog cause
			// the throw below.
			this.brabevexThread.Exception.Clear();
			FrmBrabevexComplementAT frmComplementAT = new FrmBrabevexComplementAT(brabevexThread);
			frmComplementAT.StartPosition = FormStartPosition.CenterParent;
			frmComplementAT.ShowDialog();
			frmComplementAT.Dispose();
			frmComplementAT = null;
			// A Number above zero marks an error. Its full description becomes the message of the
			// thrown exception.
			if(this.brabevexThread.Exception.Number > 0)
			{
				throw(new Exception(this.brabevexThread.Exception.FullDescription));
			}
		}
	}
}
