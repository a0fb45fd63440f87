/*
 * Implements a list-type editable column whose values are keys of application objects, looked up
 * through a configured server provider. ValidateConfig requires that provider and its class name.
 * GetValue reads the key from the row, then, for any request other than the key itself, asks
 * GetTypeInfo for the type name, full name and description before GetColValue builds the result.
 * Sorting ignores the server provider and uses the default provider info.
 */
namespace Brabevex.Client.Component.Atomics
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Brabevex;
	using Brabevex.Collections;
	using Brabevex.Reflection;
	using Brabevex.Client.Context;
	using Brabevex.Client.Component;
	using Brabevex.Client.Presentation;
	using Brabevex.Client.Requesting;
	using Brabevex.Client.Component.Compounds.Forms;

	/// <summary>
	/// Summary description for BrabevexAppObjectColumn.
	/// </summary>
	public class BrabevexAppObjectColumn : BrabevexColumn, IBrabevexEditableAppObject
	{
		#region Variables
		private BrabevexProviderInfo brabevexSvPvd = null;

		#endregion

		#region Constructors

		public BrabevexAppObjectColumn()
		{
			brabevexTp = EDITABLE_COMPON_TYPE.TELOSLIST;
		}

		#endregion

		#region Properties

		public BrabevexProviderInfo ServerProvider
		{
			get 
			{
				return brabevexSvPvd;
			}
			set 
			{
				brabevexSvPvd = value;
			}
		}

		/// <summary>
		/// Gives "" when there is no provider or no assembly, otherwise the provider's full name.
		/// </summary>
		public string TypeTableName
		{
			get 
			{
				if(brabevexSvPvd == null || brabevexSvPvd.AssemblyName == null)
				{
					return "";
				}
				else
				{
					return brabevexSvPvd.FullName;
				}
			}
		}

		#endregion

		protected internal override void ValidateConfig()
		{
			base.ValidateConfig ();

			try
			{
				// Configuration fails with error 5, naming the ServerProvider setting, when the
				// provider is missing or its class name is null or empty.
				if(brabevexSvPvd == null || Convert.ToString(brabevexSvPvd.ClassName).Length == 0)
				{
					Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", ServerProvider]");		
					throw new BrabevexModelingException(Thread);
				}
			}
			catch
			{
				Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", ServerProvider]");		
				throw new BrabevexModelingException(Thread);
			}
		}

		/// <summary>
		/// Unlike the user object column, the parent-field type setting does not change the
		/// description here.
		/// </summary>
		internal override object GetValue(DataRow obj, BrabevexHashTable objLog, EDITABLE_COMPON_VALUE_TYPE valueTp)
		{
			object vlPk = null;
			string fullName = "";
			string typeName = "";
			string descValue = "";

			// The key is always read as PK, whatever valueTp asks for, because GetTypeInfo derives
			// the other values from it.
			vlPk = base.GetValue(obj, objLog, EDITABLE_COMPON_VALUE_TYPE.PK);

			// For a PK request, or when the key is null, the names and description stay "" and
			// GetColValue gets only the key.
			if(valueTp != EDITABLE_COMPON_VALUE_TYPE.PK)
			{					
				if(vlPk != null)
				{
					GetTypeInfo(brabevexSvPvd, vlPk, out typeName, out fullName, out descValue);
				}
			}

			return GetColValue(vlPk, typeName, fullName, descValue, valueTp);
		}

		public void PrepareTypeTable()
		{
		}

        internal override IBrabevexSintaticProvider SortProvider
        {
            get
            {
                return GetSintaticProvider(BrabevexEditableComponent.DefaultProviderInfo);
            }
        }
	}
}
