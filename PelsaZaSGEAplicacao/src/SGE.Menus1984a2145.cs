/*
 * Opens one menu entry per click: each public handler here builds a new BrabevexMenuThread,
 * fetches the BrabevexMenu stored in brabevexOptions under "mn:" plus the number in the handler's
 * own name, assigns it to Menu, and calls Open with the class's Thread member before the using
 * block disposes the object. The handlers keep no state of their own, and the only shared inputs
 * are the brabevexOptions table and Thread, both read again at every click. All handlers have the
 * EventHandler shape, so any event of that delegate type can be wired to them, and none of them
 * reads sender or e. Every handler runs the same steps in the same order: create, assign Menu,
 * Open, dispose.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Collections;

namespace PelsaZa.SGE.Aplicacao
{
	public partial class SGE : BrabevexClientObject, IBrabevexMain
	{
		public void mn1984_Click(object sender, EventArgs e)
		{
			// Each click builds a fresh BrabevexMenuThread, so nothing in this code is shared between
			// two clicks, even on the same entry. The using block disposes the object as soon as
			// Open returns. It is also disposed when the lookup or Open throws, and the exception
			// then leaves the handler.
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// The key is "mn:" followed by the number in the handler's name, and the Hashtable
				// compares string keys exactly, so a handler and its key must be renamed together.
				// A missing key makes the indexer return null, and "as" turns an entry of any
				// other type into null. Either way Menu is set to null with no exception at this
				// line. The direct cast behaves differently: it throws InvalidCastException when
				// brabevexOptions is not a Hashtable, and a null brabevexOptions makes the indexer throw
				// NullReferenceException.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:1984"] as BrabevexMenu;
				// The handler and the Dispose at the end of the block both wait until Open
				// returns, so whatever Open does runs inside the Click event on the thread that
				// raised it.
				thread.Open(Thread);
			}
		}

		/// <summary>
		/// Every handler below repeats the steps of mn1984_Click, and the only difference from one
		/// to the next is the number in the method name and in the key string.
		/// </summary>
		public void mn1986_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// The key "mn:1986" only matches exactly, because Hashtable compares strings by
				// value and case, so "MN:1986" or "mn:1986 " would be other keys and leave Menu
				// null.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:1986"] as BrabevexMenu;
				// Thread is the class member passed to Open, and thread is the local declared
				// above. C# names are case-sensitive, so the two are distinct, and swapping them
				// changes what Open receives.
				thread.Open(Thread);
			}
		}

		public void mn1987_Click(object sender, EventArgs e)
		{
			// The object is disposed when this block ends, so a reference to it kept in a field or
			// passed on for later use would point at a disposed object.
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:1987"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn1988_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// An entry whose type derives from BrabevexMenu passes the as test and is assigned
				// unchanged. Only an entry of an unrelated type becomes null.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:1988"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		/// <summary>
		/// Adding an entry the same way takes a copy of this method with a new number in both its
		/// name and its key string, a BrabevexMenu stored under that key in brabevexOptions, and an
		/// event wired to the method.
		/// </summary>
		public void mn1992_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:1992"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn1993_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// brabevexOptions is cast and indexed anew on each click instead of being cached,
				// so if an entry is replaced in the table between two clicks, the next click opens
				// the new one.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:1993"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn1995_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// Trace for this handler: "mn:1995" is looked up, and a BrabevexMenu found there
				// becomes Menu. If nothing is stored there, Menu is null and the next line still
				// calls Open.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:1995"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		/// <summary>
		/// Neither sender nor e is read, so calling mn1996_Click(null, EventArgs.Empty) from code
		/// opens the same entry as a real click.
		/// </summary>
		public void mn1996_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// The outer parentheses apply the Hashtable cast to brabevexOptions before
				// indexing. Without them, (Hashtable)brabevexOptions["mn:1996"] would index
				// brabevexOptions first and cast the result.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:1996"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn1997_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// The as operator applies to the whole indexer result, not to brabevexOptions,
				// because indexing binds tighter than as.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:1997"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		/// <summary>
		/// Handlers are listed in text order of their names, not numeric order, which is why mn200
		/// sits between mn1997 and mn2003. Position in the file has no effect on behavior.
		/// </summary>
		public void mn200_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// The key "mn:200" is matched whole, never as a prefix, so it cannot pick up the
				// "mn:2003" or "mn:2017" entries, each of which has its own handler.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:200"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2003_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// Here "mn:2003" differs by one zero from "mn:203", which mn203_Click reads. If
				// that zero were dropped, this handler would open the other entry with no error
				// whenever that key is in the table.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2003"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn201_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// mn201_Click reads "mn:201". The longer keys "mn:2017" and "mn:2018" below share
				// its first characters but are unrelated entries.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:201"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2017_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// For mn2017_Click the number 2017 from the name becomes the key "mn:2017", and
				// the handler holds no other link to its entry.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2017"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2018_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// The number in the key is text, not an integer, so "mn:2018" and "mn:02018" would
				// be two different keys.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2018"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn202_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// "mn:202" here and "mn:2020" and "mn:2022" below are three separate keys, and the
				// Hashtable does no partial or numeric matching between them.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:202"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2020_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2020"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2022_Click(object sender, EventArgs e)
		{
			// Each click allocates one BrabevexMenuThread and releases it through Dispose before
			// returning, so repeated clicks do not pile up instances held by this code.
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2022"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2023_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2023"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		/// <summary>
		/// This handler can be subscribed to more than one event or control, and because it reads
		/// nothing from them, every such source opens "mn:2025".
		/// </summary>
		public void mn2025_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2025"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2029_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2029"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn203_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// mn203_Click reads the three-digit key "mn:203", which is distinct from
				// "mn:2030", "mn:2031" and "mn:2032" handled just below.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:203"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2030_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// Nothing ties the key literal to the method name, and the language checks neither
				// against the other, so a mismatch such as mn2030_Click reading "mn:2031" would
				// still build.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2030"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2031_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2031"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2032_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2032"] as BrabevexMenu;
				// The lookup happens before Open, so a cast failure on brabevexOptions throws
				// before any Open call is made for this click.
				thread.Open(Thread);
			}
		}

		public void mn2034_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2034"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2035_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2035"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn204_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// "mn:204" and "mn:2040" below are different keys, so a control wired to the wrong
				// one of these two handlers opens the other entry without any exception.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:204"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2040_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2040"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2044_Click(object sender, EventArgs e)
		{
			// The using statement needs BrabevexMenuThread to be disposable, so the class
			// necessarily provides the Dispose that this block calls once, at its end.
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2044"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2045_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2045"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2046_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2046"] as BrabevexMenu;
				// Menu is the only state set on the object here. Nothing else is configured before
				// Open, so any other property keeps the value the constructor gives it.
				thread.Open(Thread);
			}
		}

		public void mn2047_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2047"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2049_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2049"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2053_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2053"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2054_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// The Hashtable is only read here, and no handler adds, changes or removes
				// entries, so the table's contents come from outside these handlers.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2054"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2055_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2055"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2063_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2063"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		/// <summary>
		/// No handler catches exceptions, so a failure in the lookup or in Open for "mn:2065"
		/// surfaces to whatever raised the Click event.
		/// </summary>
		public void mn2065_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2065"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2066_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2066"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2067_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2067"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2068_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2068"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		/// <summary>
		/// Only the key changes from handler to handler, so editing the shared steps, for example
		/// adding an argument to Open, means repeating the edit in each method.
		/// </summary>
		public void mn2069_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2069"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2070_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2070"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2074_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2074"] as BrabevexMenu;
				// Open receives Thread as it is when this line runs. The menu object is set up
				// first, so the call is made with Menu already assigned.
				thread.Open(Thread);
			}
		}

		public void mn2079_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2079"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2080_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2080"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2082_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// The key ends in "2082", the same digits as the method name, and keeping these
				// identical is what lets a reader find an entry's handler by its key.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2082"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2083_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2083"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2086_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2086"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2087_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2087"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2088_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2088"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2089_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2089"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn209_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// mn209_Click reads "mn:209", while "mn:2090", "mn:2091", "mn:2092" and "mn:2096"
				// to "mn:2099" are read by the four-digit handlers around it.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:209"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2090_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2090"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2091_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2091"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2092_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2092"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2096_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2096"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2097_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2097"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2098_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2098"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2099_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2099"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2108_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2108"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2109_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2109"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn211_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// mn211_Click reads "mn:211". The keys "mn:2113" and "mn:2116" just below share
				// its first characters but match only their own handlers.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:211"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2113_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2113"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2116_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2116"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2117_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2117"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2118_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2118"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2119_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2119"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2120_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// No key is computed at run time, because each handler holds its key as a string
				// literal, so searching the file for "mn:2120" finds exactly the one handler that
				// opens it.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2120"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2121_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2121"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2122_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2122"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2123_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2123"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2124_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2124"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2125_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2125"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2126_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2126"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2127_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2127"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2129_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2129"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2131_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// As elsewhere, the entry must be a BrabevexMenu or a type derived from it.
				// Storing, say, a string under "mn:2131" makes as return null, and Open then runs
				// with Menu null.
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2131"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2132_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2132"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2133_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2133"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2135_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2135"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2136_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2136"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2139_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2139"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2140_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2140"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2141_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2141"] as BrabevexMenu;
				// Every handler passes the same Thread member to Open, so only Menu tells one
				// click's object apart from another's.
				thread.Open(Thread);
			}
		}

		public void mn2142_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2142"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		public void mn2143_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2143"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}

		/// <summary>
		/// The last handler follows the same pattern: mn2145_Click maps to the key "mn:2145", and
		/// Open runs after the assignment and before Dispose.
		/// </summary>
		public void mn2145_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				thread.Menu = ((Hashtable)brabevexOptions)["mn:2145"] as BrabevexMenu;
				thread.Open(Thread);
			}
		}
	}
}
