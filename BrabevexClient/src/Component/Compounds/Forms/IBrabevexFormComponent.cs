/*
 * Declares what a screen's form component exposes: its identity, type and status, activation and
 * returned info, the generated form, data collections and component tables, a settable close
 * handler, and operations to complete and fill objects, return a result, show or clear footer
 * messages, and find or add child forms.
 */
using System;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;

namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>
	/// A form component: the component that binds a screen to its objects and fields.
	/// </summary>
	public interface IBrabevexFormComponent
	{
		string Id { get; }
		BRABEVEX_FORM_TYPE Tp { get; }
		BRABEVEX_FORM_STATUS Status { get; }
		BrabevexActivationInfo ActivationInfo { get; }
		BrabevexReturnedInfo ReturnedInfo { get; }
		IFrmBrabevex GenForm { get; }
		BrabevexDataCollection Objects { get; }
		/// <summary>
		/// GdObjects is the only collection that callers may replace; Objects can only be read.
		/// </summary>
		BrabevexDataCollection GdObjects { get; set; }
		BrabevexHashTable Compons { get; }
		BrabevexHashTable CompoundCompons { get; }
		BrabevexHashTable AutomaticCompons { get; }
		EventHandler CloseHandler { get; set; }
		void CompleteObject(bool validate);
		void FillObjects(bool forceExpand);
		void ReturnResult();
		string GetHelpUrl();
		void ShowFooterMsg();
		void ShowFooterMsg(string msg);
		void ClearFooter();
		BrabevexActivatedForm FindChildForm(string name);
		/// <summary>
		/// Takes the child's name, form and activation info, and returns the activated child form.
		/// </summary>
		BrabevexActivatedForm AddChildForm(string name, IFrmBrabevex form, BrabevexActivationInfo activationInfo);
	}
}
