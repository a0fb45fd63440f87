/*
 * Holds one named action and a fixed-size array of such actions. Each action keeps a provider,
 * filter and sort definitions, an image, an event handler and a refresh flag. An action creates
 * its own filter and sort definitions when constructed, and its Dispose releases them. The
 * collection's Dispose hands each stored action its own Dispose.
 */
using System;
using System.Drawing;
using Brabevex.Reflection;

namespace Brabevex.Client.Component.Compounds.Forms
{
	public class BrabevexAction
	{
		string brabevexName;
		BrabevexProviderInfo brabevexProvider; 
		BrabevexFiltersDef brabevexFiltersDef=null;
		BrabevexSortsDef brabevexSortsDef=null;
		Image brabevexImg=null;
		EventHandler brabevexHandler=null;
		bool brabevexRefresh = false;


		public BrabevexAction(string name, BrabevexProviderInfo provider)
		{
			brabevexName = name;
			brabevexProvider = provider;
			brabevexFiltersDef = new BrabevexFiltersDef(20);
            brabevexSortsDef = new BrabevexSortsDef(10);
		}

		/// <summary>
		/// Each field is nulled after disposal, so a repeated call skips the definitions already
		/// released.
		/// </summary>
		public void Dispose()
		{
			if(brabevexFiltersDef!=null)
			{
				brabevexFiltersDef.Dispose(); brabevexFiltersDef = null;
			}
            if (brabevexSortsDef != null)
            {
                brabevexSortsDef.Dispose(); brabevexSortsDef = null;
            }
			brabevexImg = null;
		}

		public string Name
		{
			get{return brabevexName;}
		}

		public BrabevexProviderInfo Provider
		{
			get{return brabevexProvider;}	set{brabevexProvider = value;}
		}

		/// <summary>
		/// The setter replaces the definitions without disposing the old ones; Dispose releases
		/// only whatever is assigned at that time.
		/// </summary>
		public BrabevexFiltersDef FiltersDef
		{
			get{return brabevexFiltersDef;}	set{brabevexFiltersDef = value;}
		}

        public BrabevexSortsDef SortsDef
        {
            get { return brabevexSortsDef; }
            set { brabevexSortsDef = value; }
        }

		public Image Image
		{
			get{return brabevexImg;} set{brabevexImg = value;}
		}

		public EventHandler Handler
		{
			get{return brabevexHandler;} set{brabevexHandler = value;}
		}

		public bool Refresh
		{
			get{return brabevexRefresh;} set{brabevexRefresh = value;}
		}

	}

	public class BrabevexActionCollection
	{
		BrabevexAction[] brabevexActions = null;

		/// <summary>
		/// Slots start null and are filled through the indexer; Length always equals the capacity
		/// given here.
		/// </summary>
		public BrabevexActionCollection(int capacity)
		{
			brabevexActions = new BrabevexAction[capacity];
		}

		public BrabevexAction this[int index]
		{
			get{return brabevexActions[index];} set{brabevexActions[index] = value;}
		}

		public void Dispose()
		{
			int i;
			if(brabevexActions!=null)
			{
				// Every slot must hold an action before Dispose, since each one is dereferenced.
				for(i = 0; i < brabevexActions.Length; i++)
				{
					brabevexActions[i].Dispose();
				}
				brabevexActions = null;
			}
		}

		public int Length
		{
			get{return brabevexActions.Length;}
		}

	}

}
