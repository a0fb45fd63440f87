/*
 * Grid column whose cells refer to objects served by a provider. It holds server, expand and
 * search provider descriptions, plus a search filter set that it disposes along with itself.
 * ValidateConfig requires a server provider that has a class name. GetValue reads the key through
 * the base class. When a display value is asked for, it looks up the type name, full name and
 * description through the server provider, then hands everything to GetColValue.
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
	using Brabevex.Client.Presentation.Forms;
	using Brabevex.Client.Requesting;
	using Brabevex.Client.Component.Compounds.Forms;

	/// <summary>
	/// Summary description for BrabevexUserObjectColumn.
	/// </summary>
	public partial class BrabevexUserObjectColumn : BrabevexColumn, IBrabevexEditableUserObject
	{
		#region Variables

		private BrabevexProviderInfo brabevexSvPvd = null;
		private BrabevexProviderInfo brabevexExpandPvd = null;
		private BrabevexProviderInfo brabevexSearchPvd = null;
		private BrabevexFiltersDef brabevexSearchFt = new BrabevexFiltersDef(20);

		#endregion

		public BrabevexUserObjectColumn()
		{
			brabevexTp = EDITABLE_COMPON_TYPE.TELOSTABLE;
		}

		public override void Dispose()
		{
			if(brabevexSearchFt != null)
			{
				// Whatever filter set the field holds at disposal is disposed with the column,
				// including one assigned through SearchFiltersDef.
				brabevexSearchFt.Dispose();
			}
			base.Dispose ();
		}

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

		public BrabevexProviderInfo ExpandProvider
		{
			get 
			{
				return brabevexExpandPvd;
			}
			set 
			{
				brabevexExpandPvd = value;
			}
		}

		public BrabevexProviderInfo SearchProvider
		{
			get 
			{
				return brabevexSearchPvd;
			}
			set 
			{
				brabevexSearchPvd = value;
			}
		}

		public BrabevexFiltersDef SearchFiltersDef
		{
			get 
			{
				return brabevexSearchFt;
			}
			set 
			{
				brabevexSearchFt = value;
			}
		}

		#endregion

		protected internal override void ValidateConfig()
		{
			base.ValidateConfig ();

			try
			{
				// Convert.ToString maps a null ClassName to an empty string, so a null name and an
				// empty name both fail.
				if(brabevexSvPvd == null || Convert.ToString(brabevexSvPvd.ClassName).Length == 0)
				{
					Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", ServerProvider]");
					throw new BrabevexModelingException(Thread);
				}
			}
			catch(BrabevexModelingException)
			{
				throw;
			}
			catch
			{
				Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", ServerProvider]");
				throw new BrabevexModelingException(Thread);
			}
		}

		internal override object GetValue(DataRow obj, BrabevexHashTable objLog, EDITABLE_COMPON_VALUE_TYPE valueTp)
		{
			object vlPk = null;
			string fullName = "";
			string typeName = "";
			string descValue = "";

			// The key is always read first. For a PK request it is the only lookup, and the three
			// strings stay empty.
			vlPk = base.GetValue(obj, objLog, EDITABLE_COMPON_VALUE_TYPE.PK);

			if(valueTp != EDITABLE_COMPON_VALUE_TYPE.PK)
			{					
				if(vlPk != null)
				{
					GetTypeInfo(brabevexSvPvd, vlPk, out typeName, out fullName, out descValue);
					// an object with no description (e.g. a ticket, known by its number) shows its code
					if (descValue.Length == 0)
						descValue = typeName;
				}

				// Example: typeName "T1" and descValue "Alpha" give "T1 Alpha" for
				// NAME_BLANK_VALUE and "Alpha T1" for VALUE_BLANK_NAME. With no key, both strings
				// are empty and either combination yields a single space.
				if(valueTp == EDITABLE_COMPON_VALUE_TYPE.PF)
				{
					switch((PF_TYPE)brabevexPfType)
					{
						default:
							break;
						case PF_TYPE.NAME:
							descValue = typeName;
							break;
						case PF_TYPE.NAME_BLANK_VALUE:
							descValue = typeName + " " + descValue;
							break;
						case PF_TYPE.VALUE_BLANK_NAME:
							descValue = descValue + " " + typeName;
							break;
					}
				}
			}

			return GetColValue(vlPk, typeName, fullName, descValue, valueTp);
		}

        internal override IBrabevexSintaticProvider SortProvider
        {
            get
            {
                // Sorting uses the default provider info, not any of this column's three
                // providers.
                return GetSintaticProvider(BrabevexEditableComponent.DefaultProviderInfo);
            }
        }
	}
}
