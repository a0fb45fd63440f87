/*
 * Holds subtree definitions. Each BrabevexSubTreeDef keeps a root number, a create-root flag and a
 * DataRow; the DataRow starts null and is set later through the internal RootRow property.
 * BrabevexSubTreeCollection is a fixed-size array of these definitions that callers fill by index.
 */
using System.Data;
using Brabevex.Collections;

namespace Brabevex.Client.Component
{
    /// <summary>
  /// Definição de uma subtree que será buscada num xml.
  /// </summary>
  public class BrabevexSubTreeDef
  {
    private int brabevexRoot;
    private bool brabevexCreateRoot;
    private DataRow brabevexRootRow;

    public BrabevexSubTreeDef(int root, bool createRoot)
    {
      brabevexRoot = root;
      brabevexCreateRoot = createRoot;
      brabevexRootRow = null;
    }

    public void Dispose()
    {
    }

  public int Root
  {
      get {return brabevexRoot;}
    }

    public bool CreateRoot
    {
      get { return brabevexCreateRoot; }
    }

    internal DataRow RootRow
    {
      get { return brabevexRootRow; }
      set { brabevexRootRow = value; }
    }
  }

  public class BrabevexSubTreeCollection
  {
    private BrabevexSubTreeDef[] brabevexSubTrees = null;

    public BrabevexSubTreeCollection(int capacity)
    {
      // Capacity fixes the size. Slots start null, and the indexer never grows the array.
      brabevexSubTrees = new BrabevexSubTreeDef[capacity];
    }

    public BrabevexSubTreeDef this[int index]
    {
      get { return brabevexSubTrees[index]; }
      set { brabevexSubTrees[index] = value; }
    }

    public void Dispose()
    {
      int dimArray;
      if (brabevexSubTrees != null)
      {
        // Every slot must be filled before Dispose, because each element's Dispose is called with
        // no null check.
        for (dimArray = 0; dimArray < brabevexSubTrees.Length; dimArray++)
          brabevexSubTrees[dimArray].Dispose();
        brabevexSubTrees = null;
      }
    }

    public int Length
    {
      // Dispose sets the array to null, so this property cannot be read after Dispose.
      get { return brabevexSubTrees.Length; }
    }
  }
}
