/*
 * Holds one filter condition in five private fields filled by the constructors. Afterwards only
 * Ctrl and Vl can change, while the operators and the value type stay fixed. VALUE_TYPE gives many
 * names to just three underlying values: CONTROL = 1, CONSTANT = 2 and PH_KEY = 3. Any code
 * comparing types can therefore tell only those three apart.
 */
namespace Brabevex.Client.Component
{
	/// <summary>
	/// One filter condition: a control name, a logical operator, a comparison operator and a value
	/// whose meaning depends on VlType.
	/// </summary>
	public struct BrabevexFilterDef
	{
		/// <summary>ENTITY and NUMERIC take the current object's key, as PH_KEY.</summary>
		public enum VALUE_TYPE {CONTROL = 1, CONSTANT = 2, PH_KEY = 3, DB = PH_KEY, ENTITY = PH_KEY, NUMERIC = PH_KEY, OBJECT = PH_KEY, VALUES = PH_KEY,
			/// <summary>
			/// Because aliases share values, a switch can hold at most one case per value (CONTROL,
			/// CONSTANT, PH_KEY). Also, ToString on a stored 3 may print any of its alias names.
			/// </summary>
			COMPONENT_CONTENT = PH_KEY, EXPR = PH_KEY, LOCAL_FIELD = PH_KEY, IMPORT_COMPON = PH_KEY, VALUE = PH_KEY, FIELD = PH_KEY, VALUE_TYPE_FIELD = PH_KEY,
			ESTIMATED = PH_KEY, LOCAL_FIELD_DIRECT = PH_KEY, DataType = PH_KEY,
			INTEGER = PH_KEY, Numeric = PH_KEY, Num = PH_KEY, VALUE_OBJECT = PH_KEY, VT_ANY = PH_KEY, BD = PH_KEY, INSTANCE_MEMBER = PH_KEY, LOCAL_MEMBER = PH_KEY, BOOLEAN = CONSTANT,
			Control = CONTROL, COMPONENT = PH_KEY, FromMapFieldUID = PH_KEY, AtomPK = PH_KEY, VALUE_NUM = PH_KEY, RUNTIME = PH_KEY, Current = PH_KEY, CURRENT = PH_KEY, ROWID = PH_KEY, TEXT = CONSTANT, PRIMARY_KEY = PH_KEY, SourceCompons = PH_KEY, Object = PH_KEY, Parent = PH_KEY, OUTER = PH_KEY, UCHAR = PH_KEY, VALUE_FORM_COMPON = PH_KEY, PK = PH_KEY, ATTRIBUTE = PH_KEY,
			DYNAMIC_VALUE = PH_KEY, STRING = CONSTANT, CONSTANT_VALUE = CONSTANT, COMPONENT_VALUE = CONTROL, Column = PH_KEY, CONTAINER = PH_KEY, BRABEVEX_VALUE_COMPONENT = PH_KEY, ID = PH_KEY, PARAMETER = PH_KEY, LITERAL = CONSTANT, TYPE_NONE = PH_KEY, TYPE_WORD = CONSTANT, ObjectValue = PH_KEY, Application = CONSTANT, VALUE_INTEGER = PH_KEY, PARENT = PH_KEY, VT_GIVEN_OBJECT = PH_KEY, PTYPE_IDENTIFIER = PH_KEY, PTYPE_VALUE = CONSTANT,
			OBJ = PH_KEY, BRABEVEX_OBJECT = PH_KEY, CST = CONSTANT, REFERENCE = PH_KEY, COLUMN_VALUE_TYPE = PH_KEY, CHAR = CONSTANT, APP_OBJECT_VALUE_TYPE = CONSTANT, BY_FIELD = PH_KEY, BY_CONSTANT = CONSTANT, Field = PH_KEY, Value = CONSTANT, RelativeData = PH_KEY, Data = CONSTANT, EXPRESSION = PH_KEY,
			Constante = PH_KEY, VALUES_ORIGIN = PH_KEY, userObject = PH_KEY, appObject = CONSTANT, NO_VALUE = PH_KEY, DYNAMICAL = PH_KEY,
			MP_THIS = PH_KEY, BrabevexObject = PH_KEY, CURRENT_ATTRIB_VALUE = PH_KEY, USEROBJECT = PH_KEY, NORMAL = CONSTANT, FIXED = PH_KEY,
			RECURSIVE_VALUE = PH_KEY, STRING_VALUE = CONSTANT, KEYFIELD = PH_KEY,
			VALUE_TYPE_COLUMN = PH_KEY, VALUE_TYPE_EXPRESSION = CONSTANT}
		string			brabevexCtrl;
		string			brabevexLgOp;
		string			brabevexCpOp;
		/// <summary>
		/// A default-constructed struct, such as an array element never assigned, has VlType 0,
		/// which matches none of the named values, and its strings are null.
		/// </summary>
		VALUE_TYPE		brabevexCpVlTp;
		string			brabevexCpVl;

		/// <summary>
		/// Delegates with a null value, so Vl stays null until it is set through its property.
		/// </summary>
		public BrabevexFilterDef(string ctrl, string logicOp, string compareOp, VALUE_TYPE vlType) : this(ctrl, logicOp, compareOp, vlType, null) {}

		public BrabevexFilterDef(string ctrl, string logicOp, string compareOp, VALUE_TYPE vlType, string vl)
		{
			brabevexCtrl = ctrl;
			brabevexLgOp = logicOp;
			brabevexCpOp = compareOp;
			brabevexCpVlTp = vlType;
			// The value is stored as given, with no check against VlType, so a CONSTANT condition
			// can still hold null.
			brabevexCpVl = vl;
		}

		/// <summary>
		/// Because this is a struct, setting Ctrl or Vl on a copy returned from an indexer leaves
		/// the stored element unchanged.
		/// </summary>
		public string Ctrl
		{
			get	{return brabevexCtrl;}
			set {brabevexCtrl = value;}
		}

		/// <summary>
		/// With no setter here, LogicOp, CompareOp and VlType are read-only once built, so changing
		/// them means creating a new value.
		/// </summary>
		public string LogicOp
		{
			get	{return brabevexLgOp;}
		}

		public string CompareOp
		{
			get	{return brabevexCpOp;}
		}

		public VALUE_TYPE VlType
		{
			get	{return brabevexCpVlTp;}
		}

		public string Vl
		{
			get	{return brabevexCpVl;}
			set {brabevexCpVl = value;}
		}
	}
}
