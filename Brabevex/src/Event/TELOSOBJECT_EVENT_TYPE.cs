namespace Brabevex.Event
{
	/// <summary>
	/// What is happening to an object: the row event kept in the BrabevexObj_Ev column (0 none,
	/// 1 insert, 2 update, 3 delete, 4 only update) and the form, navigation and lookup events.
	/// Names that mean the same event share its value.
	/// </summary>
	public enum TELOSOBJECT_EVENT_TYPE
	{
		TELOSUNDEFINED = -1,
		UNDEFINED = -1,
		UNKNOWN = -1,
		Unknown = -1,

		TELOSNONE = 0,
		NONE_TELOSOBJECT_EVENT_TYPE = 0,
		NONE = 0,
		None = 0,
		NoEvent = 0,
		DEFAULT = 0,
		/// <summary>A record shown, not being edited (another version's name).</summary>
		LOADED = 0,
		TOET_LOAD = 0,
		NULL = 0,

		TELOSINSERT = 1,
		EVENT_NEW = 1,
		TE_CONSTRUCT = 1,
		NEW = 1,
		Insert = 1,
		INSERTED = 1,
		CREATING = 1,
		INSERTING = 1,
		CREATED = 1,
		CREATE = 1,
		NEW_OBJECT = 1,
		/// <summary>A row inserted by the form a search screen opened (another version's name).</summary>
		REMOTE_INSERT = 1,
		INSERT = 1,
		TELOSOBJECT_EVENT_APPEND = 1,
		FORM_NEW = 1,
		New = 1,
		ADD_EVENT = 1,
		NEW_OBJECT_TO_BE_RETURNED = 1,
		INSERTION = 1,
		/// <summary>A row just added to a grid (another version's name).</summary>
		Fire_Gridding_Validate = 1,

		TELOSUPDATE = 2,
		EVENT_EDIT = 2,
		TE_UPDATE = 2,
		EDIT = 2,
		Update = 2,
		EDITED = 2,
		EDITING = 2,
		UPDATE = 2,
		TELOSOBJECT_EVENT_EDIT = 2,
		EDIT_OBJECT = 2,
		/// <summary>A row edited in the form a search screen opened (another version's name).</summary>
		REMOTE_UPDATE = 2,
		MODIFY = 2,
		ALTER = 2,
		EDITAR = 2,
		ONUPDATE = 2,
		FORM_EDIT = 2,
		Edit = 2,
		CHANGE_EVENT = 2,
		EDIT_OBJECT_TO_BE_RETURNED = 2,

		TELOSDELETE = 3,
		DELETE = 3,
		TELOSOBJECT_EVENT_DELETE = 3,
		/// <summary>Other versions' names of a removed object.</summary>
		TELOSOBJECT_EVENT_REMOVE = 3,
		BRABEVEX_OBJ_DELETE = 3,
		Delete = 3,
		DELETED = 3,
		DELETING = 3,
		EXCLUDE = 3,

		TELOSONLYUPDATE = 4,

		/// <summary>The object was moved in the tree; it carries no log.</summary>
		Move = 5,
		/// <summary>A new object added to the tree as a whole.</summary>
		Object = 6,

		/// <summary>An unchanged object of the form or a grid (the grids compare with it): the no-event state.</summary>
		SELECT = 0,
		/// <summary>An object opened (selected) in the form (another version's name).</summary>
		Open = 7,
		SHOW = 8,
		FIND = 9,
		ADSEARCH = 10,
		/// <summary>Another version's name of the advanced-search state (FrmTicketPortariaChamadaDescarga toggles on it).</summary>
		FILLEDALTERNATIVE = 10,
		SEARCHING = 10,
		/// <summary>Advanced search typed in, its objects not yet retrieved.</summary>
		_RESTRIBUTED = 10,
		/// <summary>Another version's name of the same search state (screens' AdSearch toggles on it).</summary>
		EVENT_UPDATE = 10,
		/// <summary>Same search state as another version names it (FrmPagamento's AdSearch toggles on it).</summary>
		SEARCH = 10,
		RETURN_SELECTING_ACTION_EVENT_TYPE = 10,
		/// <summary>Other versions' names of the same search state (screens' AdSearch toggles on it).</summary>
		RECOVER = 10,
		NAVIGATING = 10,
		TELOSOBJ_REC = 10,
		EVENT_FILL = 10,
		OBJECT_FIND = 10,
		AD_OBJECT_REQUEST = 10,
		Fill = 10,
		RETRIEVE = 10,
		ADD = 10,
		TELOSOBJECT_EVENT_FORM_STATE_ACCEPTED = 10,
		ONCONDITION = 10,
		MODE_FILTER = 10,
		TELOSOBJECT_UNDOEDIT = 10,
		TELOSOBJECT_EVENT_SELECT = 10,
		FILTERING = 10,
		SEARCHED = 10,
		INITIALIZE = 10,
		INFO_OBTAINMENT = 10,
		/// <summary>A report's or action's own object, always being typed: its grids stay open to new rows after a refill.</summary>
		BBROWSE = 1,
		TELOSEVENT_BROWSE = 11,

		MOVE_NEXT = 12,
		MOVE_PREVIOUS = 13,

		OBJECT_ERROR_THROWN = 14,
		OBJECT_EXPANDED = 15,
		OBJECT_SEARCHED = 16,
		OBJECT_LOADED_BY_EK = 17,

		AT_INSERT = 1,
		AT_ALL = 19,
		NewObject = 1,
		NAVIGATE = 10, OBJECT_FILTER = 10, Adsearching = 10, TELOSOBJECT_FILTER = 10, DBRecover = 10, RECOVERED = 10, Filter = 10, TELOSOBJECT_EVENT_RETRIEVE = 10, LIST = 10, ADVANCED_SEARCH = 10,
		EXPAND = OBJECT_EXPANDED,
		INCLUDE = 1, BRABEVEX_STATE_CREATED = 1, MODIFICATION = 2, BRABEVEX_STATE_EDITED = 2, OPEN = Open, FILTER = 10, FILTER_OBJECT = 10,
		EV_NULL = 0, FORM_OPEN = 0, EV_INSERT = 1, INSERT_EVENT = 1, AFTER_APPEND = 1, EV_UPDATE = 2, UPDATE_EVENT = 2, AFTER_EDIT = 2, ObjectUpdate = 2, EV_QUERY = 10,
		POST_EXPAND = OBJECT_EXPANDED, CREATECFG = 1, UPDATECFG = 2,
		/// <summary>Advanced search typed in (another version's name; FrmAgendamentoAssinatura's AdSearch toggles on it).</summary>
		SAVE = 10, TELOSOBJECT_EVENTTYPE_UNDO = 10, TOET_SEARCHING = 10, SELECTED = 10,
		/// <summary>Advanced search typed in (another version's name; FrmSolicitacaoAnalise's AdSearch toggles on it).</summary>
		CREATE_OBJECT = 10,
		DONE = 10, TELOSOBJECT_OBJECT_SEARCH = 10, READ_UPDATE = 10, RECOVERALL = 10, EVENTTYPE_ENTRY_OBJECT = 10,
		/// <summary>Another version's names (FrmAplicacaoPatrimonial, SelAplicacaoPatrimonial): record being created, edited, deleted; AdSearch typed in.</summary>
		EVENT_ADD = 1, OBJECT_CREATION_EVENT = 1, BRABEVEX_EVENT_NEW = 1, BRABEVEX_EVENT_EDIT = 2, EVENT_DELETE = 3, RECOVER_OBJECTS_EVENT = 10,
		/// <summary>Another version's names (091): INC = new, UPD = edited, LAST = AdSearch typed in.</summary>
		INC = 1, UPD = 2, LAST = 10, Filtering = 10,
			AD_RECOVER = 10, TELOSOBJECT_EVENT_NEW = 1,
		/// <summary>Another version's names (135): objects filled by a search; row added / edited in the form a search opened.</summary>
		BrabevexObject_Filled = 10, ADD_OBJECT_EVENT = 1, EDIT_OBJECT_EVENT = 2,
		/// <summary>Another version's names (125): AdSearch typed in; a saved record being edited.</summary>
		INSTANCE_RECOVER = 10, EVENT_SAVE = 2,
		/// <summary>Another version's name (141 SelOrdemServicoManutencao): a row returned as edited.</summary>
		MODIFIED = 2,
		/// <summary>Another version's name (147 FrmPropostaVendaUnidade): AdSearch typed in.</summary>
		RECALL = 10}
}
