using System;
using System.Data;
using System.Windows.Forms;

using Brabevex.Client.Context;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Security.Cryptography;

namespace Brabevex.Client.Data
{
  /// <summary>
  /// Define um "cursor" de acesso aos valores e log do objeto que está
  /// instanciado e ao seu conjunto de hierarquias.
  /// </summary>
  public class BrabevexDataCollection :
    BrabevexData
  {
    #region Métodos e propriedades próprios de BrabevexDataCollection ...

    #region Datafields e construtor ...

    /// <summary>
    /// Cursor state over the view: the current row and its index live in the base class, and the
    /// shared object reads the row at that index.
    /// </summary>
    private BrabevexDataObject brabevexObject = null;
    /// <summary>
    /// Previous row and event, kept so callers can see what the cursor left. They are updated only
    /// when updateLast is true, and by CreateNew.
    /// </summary>
    private DataRowView brabevexLastRow = null;
    private TELOSOBJECT_EVENT_TYPE brabevexLastEvent = TELOSOBJECT_EVENT_TYPE.NoEvent;

    private bool brabevexAutoLoad = false;
    private DataSet brabevexFilter = null;

    /// <summary>
    /// Construtor interno que doa uma coleção.
    /// </summary>
    /// <param name="tableName">Nome da tabela da coleção.</param>
    /// <param name="thread">Contexto que controla a Thread atual.</param>
    internal BrabevexDataCollection(string tableName, BrabevexThreadContext thread)
      : base(tableName, thread)
    {
      brabevexObject = new BrabevexDataObject(this, thread);
    }

    #endregion Datafields e construtor ...

    #region Dispose () ...

    /// <summary>
    /// Destrói a estrutura de informações desta coleção de objetos.
    /// </summary>
    internal void Dispose()
    {
      this.brabevexObjRow = null;
      this.brabevexLastRow = null;
      this.brabevexObjSet = null;
      if (this.brabevexObject != null)
      {
        this.brabevexObject.Dispose();
        this.brabevexObject = null;
      }
      base.Dispose();
    }

    #endregion Dispose () ...
    #region Clear() ...

    /// <summary>
    /// Limpa todos os dados de uma BrabevexDataCollection.
    /// </summary>
    internal void Clear()
    {
      if (brabevexObjSet != null)
      {
        try
        {
          brabevexObjSet.Clear();
        }
        catch { }
      }
      brabevexRowIndex = -1;
      brabevexObjRow = null;
    }

    #endregion Clear() ...
    #region Refresh() ...

    /// <summary>
    /// Atualiza uma BrabevexDataCollection.
    /// </summary>
    internal void Refresh()
    {
      CurrentIndex = 0;
    }

    #endregion Refresh() ...
    #region BrabevexSetObject() ...

    /// <summary>
    /// Seta no atribulo 'element' o objeto que se encontra carregado no "Set" e seta ele no cursor.
    /// </summary>
    internal void BrabevexSetObject(int rowIndex, DataRowView rowView, bool updateLast)
    {
      try
      {
        // The old row and event must be saved before the fields below are overwritten, or they
        // would be lost.
        if (updateLast)
        {
          brabevexLastRow = brabevexObjRow;
          brabevexLastEvent = brabevexObject.Event;
        }
        brabevexRowIndex = rowIndex;
        brabevexObjRow = rowView;
        if (brabevexRowIndex >= 0)
        {
          RefreshObjRow();
          // If the refresh finds no row at the index, the cursor is marked as having no object, so
          // the index never points at a missing row.
          if (brabevexObjRow == null)
            brabevexRowIndex = -1;
        }
        brabevexObject.BrabevexSetObject(brabevexRowIndex);
      }
      catch (Exception E)
      {
        // Any failure is wrapped as a struct exception and reported through the thread before it
        // is rethrown. Callers therefore see both the report and the exception.
        E = new BrabevexStructException(E.Message, E);
        Thread.Exception.Raise("BrabevexSv", 36, E.Message, E);
        throw E;
      }
    }

    #endregion BrabevexSetObject() ...

    // Os métodos abaixo são encapsulamentos mais simples de algumas funcionalidades das classes DataSet e DataView ...
    // Estes métodos permitem um acesso mais simples e orientado aos objetos (utilizando conceitos baseados em Brabevex).

    #region Fill() ...

    /// <summary>
    /// Novo padrão.
    /// </summary>
    internal void Fill(DataView items)
    {
      Fill(items, 0, null);
    }

    /// <summary>
    /// A null objSet keeps the current set. The last row and event are reset because they would
    /// refer to the previous view.
    /// </summary>
    internal void Fill(DataView items, int index, DataSet objSet)
    {
      if (objSet != null)
        brabevexObjSet = objSet;
      brabevexItems = items;
      brabevexBorrowedItems = true;
      brabevexLastRow = null;
      brabevexLastEvent = TELOSOBJECT_EVENT_TYPE.NoEvent;
      // An empty view or an out-of-range index leaves the cursor with no object instead of raising
      // an error.
      if (brabevexItems != null && brabevexItems.Count > 0 && index >= 0 && index < brabevexItems.Count)
        BrabevexSetObject(index, null, false);
      else
        BrabevexSetObject(-1, null, false); // Marca como "sem objeto".
    }

    #endregion Fill() ...
    #region IsAfterLast ...

    /// <summary>
    /// Indica se o cursor está antes do primeiro (E o primeiro está indexado) ou após o último.
    /// </summary>
    internal bool IsAfterLast
    {
      get
      {
        // True for any unindexed cursor, including index -1 and a null view, and not only past the
        // end.
        if (brabevexRowIndex >= 0 &&
            brabevexItems != null &&
            brabevexRowIndex < brabevexItems.Count)
          // Está na faixa: o cursor está indexado.
          return false;
        else
          // Cursor não está indexado.
          // -or-
          // Fora da faixa: o cursor está antes do primeiro (não estando indexado) ou após o último.
          return true;
      }
    }

    #endregion IsAfterLast ...
    #region MoveFirst() ...

    /// <summary>
    /// Seta no atributo 'element' o primeiro objeto carregado no "Set" e seta ele no cursor.
    /// </summary>
    internal void MoveFirst()
    {
      if (brabevexItems != null && brabevexItems.Count > 0)
        BrabevexSetObject(0, null, false);
    }

    #endregion MoveFirst() ...
    #region MovePrevious() ...

    /// <summary>
    /// Seta no atributo 'element' o objeto anterior ao que se encontra carregado no "Set" e seta ele no
    /// cursor.
    /// </summary>
    internal void MovePrevious()
    {
      // At index 0, or with no view, this reports code 39 for the table and throws a navigation
      // exception.
      if (brabevexItems != null && brabevexRowIndex > 0)
        BrabevexSetObject(brabevexRowIndex - 1, null, false);
      else
      {
        Thread.Exception.Raise("BrabevexCl", 39, brabevexObject.TableName);
        throw new BrabevexNavigationException(Thread);
      }
    }

    #endregion MovePrevious() ...
    #region MoveNext() ...

    /// <summary>
    /// Seta no atributo 'element' o próximo objeto ao que se encontra carregado no "Set" e seta ele no 
    /// cursor.
    /// </summary>
    internal void MoveNext()
    {
      MoveNext(false);
    }

    /// <summary>
    /// Seta no atributo 'element' o próximo objeto ao que se encontra carregado no "Set" e seta ele no 
    /// cursor.
    /// </summary>
    internal void MoveNext(bool forceMove)
    {
      // With forceMove, stepping past the last row sets "no object" instead of throwing. The
      // enumerator relies on this to end its loop.
      if (brabevexItems != null && brabevexRowIndex < (brabevexItems.Count - 1))
        BrabevexSetObject(brabevexRowIndex + 1, null, false);
      else
        if (forceMove)
        BrabevexSetObject(-1, null, false); // Marca como "sem objeto".
      else
      {
        Thread.Exception.Raise("BrabevexCl", 39, brabevexObject.TableName);
        throw new BrabevexNavigationException(Thread);
      }
    }

    #endregion MoveNext() ...
    #region MoveLast() ...

    /// <summary>
    /// Seta no atributo 'element' o último objeto carregado no "Set" e seta ele no cursor.
    /// </summary>
    internal void MoveLast()
    {
      if (brabevexItems != null && brabevexItems.Count > 0)
        BrabevexSetObject(brabevexItems.Count - 1, null, false);
      else
      {
        Thread.Exception.Raise("BrabevexCl", 39, brabevexObject.TableName);
        throw new BrabevexNavigationException(Thread);
      }
    }

    #endregion MoveLast() ...
    #region CreateNew() ...

    /// <summary>
    /// Cria um novo objeto no cursor.
    /// </summary>
    internal void CreateNew()
    {
      CreateNew(TELOSOBJECT_EVENT_TYPE.Insert);  // Todo novo objeto criado é, por definição, "Insert".
    }

    /// <summary>
    /// Cria um novo objeto no cursor.
    /// </summary>
    internal void CreateNew(TELOSOBJECT_EVENT_TYPE eventType)
    {
      // The current row and event are saved before AddNew replaces them.
      brabevexLastRow = brabevexObjRow;
      brabevexLastEvent = brabevexObject.Event;
      if (brabevexItems == null)
        brabevexItems = CreateItems();
      // AddNew appends to the view, so the new row is always the last one, at index Count - 1.
      brabevexObjRow = brabevexItems.AddNew();
      brabevexRowIndex = brabevexItems.Count - 1;
      brabevexObject.PrepareNew(eventType, brabevexItems, brabevexRowIndex, brabevexObjRow, brabevexFilter);
    }

    #endregion CreateNew() ...

    // Monta os itens de navegação do mulltilead da forma que o Brabevex define, a partir do
    // "BrabevexObjects" ...
    #region MountItems() ...

    internal void MountItems()
    {
      MountItems("","");
    }

    /// <summary>
    /// An empty filter or sort leaves that property unset. The old view is disposed before the new
    /// one is built.
    /// </summary>
    internal void MountItems(string filter, string sort)
    {
      DataView objItems;
      
      if (brabevexItems != null)
      {
        brabevexItems.Dispose();
        brabevexItems = null;
      }
      objItems = CreateItems();
      if (filter.Length > 0)
        objItems.RowFilter = filter;
      if (sort.Length > 0)
        objItems.Sort = sort;
      // The new view allows inserts, edits and deletes, so CreateNew can call AddNew on it.
      objItems.AllowNew = true;
      objItems.AllowEdit = true;
      objItems.AllowDelete = true;
      Fill(objItems);
      brabevexBorrowedItems = false;
      objItems = null;
    }

    private bool brabevexBorrowedItems;

    private DataView CreateItems()
    {
      return new DataView(this.brabevexObjSet.Tables[brabevexObject.TableName]);
    }

    #endregion MountItems() ...

    #region Sort() ...

    /// <summary>
    /// Executa a ordenação dos dados presentes no collection.
    /// </summary>
    internal void Sort(string colName, ref string sort)
    {
      if (brabevexItems != null)
      {
        string attName = "";
        string sortTp = "";
        int nI;

        attName = brabevexItems.Sort;
        if (attName.Length > 0)
        {
          nI = attName.IndexOf(" ");
          if (nI < 0)
            sortTp = "";
          else
          {
            sortTp = attName.Substring(nI);
            attName = attName.Substring(0, nI - 1);
          }
        }
        if (attName.Length > 0)
        {  // Já existe ordenação.
          if (colName.ToUpper() == attName.ToUpper())
          {  // com o mesmo atributo.
            if (sortTp.Length == 0)
              sortTp = " DESC";  // Atribui ordenação por DESC.
            else
              sortTp = "";
          }
          else
          {  // com atributo diferente.
            attName = colName;
            sortTp = "";
          }
        }
        else
        {  // Não existe ordenação.
          attName = colName;
          sortTp = "";
        }
        sort = attName + sortTp;
        brabevexItems.Sort = sort;
        // The cursor returns to the first row, because indexes from before the sort point at
        // different rows.
        CurrentIndex = 0;
      }
    }

    #endregion Sort() ...

    #region GetObjectRow() ...

    /// <summary>
    /// Retorna o DataRow do índice informado.
    /// </summary>
    internal DataRow GetObjectRow(int index)
    {
      try
      {
        // Returns null rather than throwing for an empty view, an out-of-range index or any error
        // while reading.
        if (brabevexItems != null && brabevexItems.Count > 0 && index >= 0 && index < brabevexItems.Count)
          return brabevexItems[index].Row;
        else
          return null;
      }
      catch
      {
        return null;
      }
    }

    internal DataRow GetObjectTypeRow(int index)
    {
      DataRow objRow = null;
      return GetObjectTypeRow(index, false, ref objRow);
    }

    /// <summary>
    /// A non-null objRow from the caller is used as is, and the index is ignored. With
    /// testRequired, a missing row raises code 27 and a user exception instead of returning null.
    /// </summary>
    internal DataRow GetObjectTypeRow(int index, bool testRequired, ref DataRow objRow)
    {
      if (objRow == null)
        objRow = GetObjectRow(index);
      if (objRow == null)
      {
        if (testRequired)
        {
          Thread.Exception.Raise("BrabevexCl", 27, "");
          throw new BrabevexUserException(Thread);
        }
        else
          return null;
      }
      else
        return BrabevexDataRow.GetTypeRef(objRow);
    }

    #endregion GetObjectRow() ...

    // Os métodos abaixo são responsáveis por permitir suportar o recurso de índices / bookmarks.
    // Eles trabalham na base zero. Para seu uso, deve ver o que o "Application" possui sobre o assunto.

    #region GetEnumerator () ...

    /// <summary>
    /// Retorna um enumerator da classe para suportar o comando "foreach()".
    /// </summary>
    public BrabevexEnumerator GetEnumerator()
    {
      return new BrabevexEnumerator(this);
    }
    
    #endregion

    /// <summary>
    /// Obtém o range a partir de uma referência de index "zero based".
    /// </summary>
    internal static void GetRange(int objectsCount, int bookmark, out short initial, out int final)
    {
      initial = 0;
      final = objectsCount;
      if (final > 0)
      {
        initial = Convert.ToInt16(initial + bookmark + 1);
        final = final + bookmark;
      }
      else
      {
        initial = 0;
        final = 0;
      }
    }

    #endregion Métodos e propriedades próprios de BrabevexDataCollection ...

    #region BrabevexEnumerator ...

    // GetEnumerator Support:
    public class BrabevexEnumerator
    {
      private BrabevexDataCollection brabevexCollection;
      private int nIndex;

      public BrabevexEnumerator(BrabevexDataCollection collection)
      {
        nIndex = -1;
        brabevexCollection = collection;
        // Puts the cursor on the first row, so the first MoveNext only checks it and does not
        // advance.
        brabevexCollection.MoveFirst();
      }

      public virtual bool MoveNext()
      {
        bool moved = !brabevexCollection.IsAfterLast;
        if (moved)
        {
          nIndex ++;
          if (nIndex > 0)  // Sobrepõe a primeira vez.
          {
            // forceMove makes the step past the last row end the loop instead of throwing.
            brabevexCollection.MoveNext(true);
            moved = !brabevexCollection.IsAfterLast;
          }
        }
        return moved;
      }

      public BrabevexDataObject Current
      {
        get { return brabevexCollection.CurrentObject; }
      }
    }
    #endregion BrabevexEnumerator ...

    #region Propriedades ...

    public BrabevexDataObject ObjectType
    {
      get { return brabevexObject; }
    }

    /// <summary>
    /// Define / retorna o índice do cursor.
    /// </summary>
    internal int CurrentIndex
    {
      get { return brabevexRowIndex; }
      // Setting the index goes through BrabevexSetObject with updateLast, so the previous row and
      // event are recorded.
      set { this.BrabevexSetObject(value, null, true); }
    }

    public BrabevexDataObject CurrentObject
    {
      get { return brabevexObject; }
    }

    /// <summary>
    /// Writes the index directly, with no row refresh and no update of the last row.
    /// </summary>
    internal int BrabevexForcedCurrentIndex
    {
      set { brabevexRowIndex = value; }
    }

    /// <summary>
    /// Retorna o número de objetos do conjunto cursorizado.
    /// </summary>
    public int Count
    {
      get
      {
        return brabevexItems.Count;
      }
    }

    /// <summary>
    /// Indica o evento do objeto corrente, retorna NoEvent caso não haja objeto corrente.
    /// </summary>
    public TELOSOBJECT_EVENT_TYPE CurrentEvent
    {
      get
      {
        if (brabevexObjRow != null)
          return brabevexObject.Event;
        else
          return TELOSOBJECT_EVENT_TYPE.NoEvent;
      }
    }

    /// <summary>
    /// Indica o último evento.
    /// </summary>
    public TELOSOBJECT_EVENT_TYPE LastEvent
    {
      get
      {
        return brabevexLastEvent;
      }
    }

    /// <summary>
    /// Recupera / seta uma referência a uma estrutura DataSet.
    /// </summary>
    public DataSet BrabevexObjectsSet
    {
      get { return brabevexObjSet; }
      // Assigning a set rebuilds the view with no filter or sort. Assigning null clears the cursor
      // and the last-row state.
      set
      {
        // the same set again on a view handed over by Fill (a grid's, for its cached detail form): that view is its owner's, not disposed
        bool borrowed = brabevexBorrowedItems && brabevexItems != null && value == brabevexObjSet;
        brabevexObjSet = value;
        if (brabevexObjSet != null && !borrowed)
          MountItems();
        else
        {
          brabevexLastRow = null;
          brabevexLastEvent = TELOSOBJECT_EVENT_TYPE.NoEvent;
          BrabevexSetObject(-1, null, false);
        }
      }
    }

    /// <summary>
    /// Seta uma referência a uma estrutura DataSet.
    /// </summary>
    internal DataSet BrabevexForcedObjectsSet
    {
      // Stores the set without rebuilding the view or moving the cursor.
      set { brabevexObjSet = value; }
    }

    /// <summary>
    /// Recupera uma referência a uma estrutura DataTable.
    /// </summary>
    public DataTable BrabevexObjectsTable
    {
      get { return brabevexObjSet.Tables[brabevexObject.TableName]; }
    }

    /// <summary>
    /// Recupera / seta o nome da tabela.
    /// </summary>
    internal string BrabevexForcedTableName
    {
      get { return brabevexTableName; }
      set { brabevexTableName = value; }
    }

    /// <summary>
    /// Recupera / seta uma referência a uma estrutura DataView.
    /// </summary>
    /// <returns>Retorna um DataView.</returns>
    public DataView BrabevexObjectsView
    {
      get { return brabevexItems; }
      set { brabevexItems = value; }
    }

    /// <summary>
    /// Recupera / seta a atual DataRowView do cursor.
    /// </summary>
    /// <returns>Retorna o DataRowView referente ao "element" do cursor.</returns>
    public DataRowView BrabevexCurrentRowView
    {
      get { return brabevexObjRow; }
      // Sets the row with index -1, so the row is stored without a refresh and the index becomes
      // -1.
      set { this.BrabevexSetObject(-1, value, true); }
    }

    /// <summary>
    /// Seta a atual DataRowView do cursor.
    /// </summary>
    internal DataRowView BrabevexForcedCurrentRowView
    {
      // Stores the row directly, without BrabevexSetObject; the index and the last row are left
      // unchanged.
      set { brabevexObjRow = value; }
    }

    /// <summary>
    /// Retorna o atual DataRow do cursor. Otimizado.
    /// </summary>
    /// <returns>Retorna o DataRow referente ao "element" do cursor.</returns>
    internal DataRow BrabevexCurrentRow
    {
      get
      {
        if (brabevexObjRow != null)
          return brabevexObject.BrabevexRow;
        else
          return null;
      }
    }

    /// <summary>
    /// Retorna a última DataRowView do cursor.
    /// </summary>
    internal DataRowView BrabevexLastRowView
    {
      get { return brabevexLastRow; }
    }

    internal bool AutoLoad
    {
      get { return this.brabevexAutoLoad; }
      set { this.brabevexAutoLoad = value; }
    }

    internal DataSet Filter
    {
      get { return brabevexFilter; }
      set { brabevexFilter = value; }
    }

    #endregion Propriedades ...
  }
}
