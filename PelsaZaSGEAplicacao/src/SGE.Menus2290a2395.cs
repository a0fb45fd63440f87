/*
 * Each public handler in this file opens one submenu when its menu entry is clicked. It looks up a
 * BrabevexMenu in brabevexOptions under a fixed string key, hands it to a new BrabevexMenuThread
 * and calls Open with the class's Thread value. The handlers keep no state of their own. Their
 * only shared inputs are the brabevexOptions lookup and Thread, both read at the moment of each
 * click, and no handler reads anything another handler writes. The methods are laid out in ordinal
 * string order of their names, which is why three-digit keys such as "mn:230" sit among the
 * four-digit ones.
 */
using Brabevex.Client;
using Brabevex.Client.Component;
using System;
using System.Windows.Forms;

namespace PelsaZa.SGE.Aplicacao
{
	public partial class SGE : BrabevexClientObject , IBrabevexMain
	{
    /// <summary>
    /// Handles a click on the entry whose menu key is "mn:2290". The signature matches
    /// System.EventHandler so it can be attached to a Click event; sender and e are never read.
    /// Each click builds its own BrabevexMenuThread, so nothing carries over from one click to the
    /// next.
    /// </summary>
    public void mn2290_Click(object sender, System.EventArgs e)
    {
      // The using block disposes the BrabevexMenuThread as soon as Open returns or throws. Keep every
      // use of this object inside the block, because it is disposed once the block ends.
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        // The key must match the entry in brabevexOptions character for character, and its number is
        // the one in the handler name: mn2290 reads "mn:2290". The as cast yields null instead of
        // throwing when the stored value is not a BrabevexMenu, so Menu can be null at this point.
        menu.Menu = brabevexOptions["mn:2290"] as BrabevexMenu;
        // Thread is passed here as a value, so it names a member that SGE can reach, not the
        // System.Threading type, which this file does not import. Its current value is read on
        // every call and passed straight to Open. This handler never stores or changes it, so
        // whatever Thread holds at the moment of the click is what Open receives.
        menu.Open( Thread );
      }
    }

    /// <summary>
    /// This handler differs from the one above only in its name and key. When copying it, change
    /// both together: a stale key still finds a real BrabevexMenu and opens another entry's submenu,
    /// with no error here.
    /// </summary>
    public void mn2291_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2291"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    /// <summary>
    /// Because sender and e go unread, code can also open this submenu directly, as in
    /// mn2293_Click(null, EventArgs.Empty), and the lookup and Open run just as they do for a real
    /// click. Being public, the method can be called by anything holding an SGE instance, not only
    /// by the event it is attached to.
    /// </summary>
    public void mn2293_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        // The lookup runs on every click rather than once up front. If the "mn:2293" entry in
        // brabevexOptions is replaced between two clicks, the second click opens the new value.
        // Nothing here caches the BrabevexMenu it finds.
        menu.Menu = brabevexOptions["mn:2293"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2294_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2294"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2295_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2295"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2296_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2296"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2297_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2297"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2298_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2298"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2299_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2299"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    /// <summary>
    /// This handler sits between mn2299 and mn2301 because the methods follow ordinal string order
    /// of their names. Comparing "mn2299" with "mn230", the fourth character is '2' against '3', so
    /// mn2299 comes first. "mn230" is a prefix of "mn2301", so the shorter name comes before it.
    /// Keeping that order when adding a handler keeps each method where a reader scanning by name
    /// expects it.
    /// </summary>
    public void mn230_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        // The digits go into the key exactly as they appear in the method name, with no padding.
        // This key is "mn:230", and a key written as "mn:2300" or "mn:0230" would be a different
        // string.
        menu.Menu = brabevexOptions["mn:230"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    /// <summary>
    /// Like every handler here, this one returns void and passes nothing back to its caller. The
    /// effect of opening the submenu is left entirely to BrabevexMenuThread.Open.
    /// </summary>
    public void mn2301_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2301"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2302_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2302"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2303_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2303"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2304_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        // Menu is assigned before Open is called, so Open runs on an object that already holds the
        // looked-up entry. Swapping these two lines would call Open before Menu had been set from
        // "mn:2304".
        menu.Menu = brabevexOptions["mn:2304"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2305_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2305"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2306_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2306"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2309_Click(object sender, System.EventArgs e)
    {
      // The BrabevexMenuThread is constructed before the block is entered. If the brabevexOptions
      // lookup or the assignment to Menu throws, the using statement still disposes the object
      // before the exception leaves this method.
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2309"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn231_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        // This is the second of seven three-digit keys in the file: "mn:230", "mn:231", "mn:233",
        // "mn:234", "mn:235", "mn:236" and "mn:238". Each follows the same name-to-key rule as the
        // four-digit handlers, with the colon inserted after mn and the digits unchanged.
        menu.Menu = brabevexOptions["mn:231"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    /// <summary>
    /// "mn:2310" and "mn:231" above are separate entries in brabevexOptions. Wiring a Click event to
    /// the wrong one of the two opens the other submenu.
    /// </summary>
    public void mn2310_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2310"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2311_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2311"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2312_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2312"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2313_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2313"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2314_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2314"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2315_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2315"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2316_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2316"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2317_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2317"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2318_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2318"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2319_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2319"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    /// <summary>
    /// Renaming or removing this method stops compiling any code that names mn2320_Click, for
    /// example a subscription written as Click += mn2320_Click. The parameter list must stay
    /// (object, EventArgs) for such a subscription to a System.EventHandler event to compile.
    /// </summary>
    public void mn2320_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2320"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2323_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2323"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2324_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2324"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2325_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2325"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2326_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2326"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2327_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2327"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2328_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2328"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2329_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2329"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    /// <summary>
    /// mn233 comes after mn2329, since '2' is less than '3' at the fifth character, and before
    /// mn2330, which begins with "mn233" and so sorts after it.
    /// </summary>
    public void mn233_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:233"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2330_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2330"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2331_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2331"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2332_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2332"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2333_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2333"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2334_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        // If the entry under "mn:2334" holds an instance of a class derived from BrabevexMenu, the
        // as cast passes it through unchanged. Only values that are not a BrabevexMenu at all
        // become null.
        menu.Menu = brabevexOptions["mn:2334"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2335_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2335"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2337_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2337"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2338_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2338"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2339_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2339"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn234_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:234"] as BrabevexMenu;
        // No exception from Open is caught here. It leaves this handler and reaches whatever
        // raised the event or called the method, after the using block has disposed the
        // BrabevexMenuThread.
        menu.Open( Thread );
      }
    }

    public void mn2340_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2340"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2341_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2341"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2342_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2342"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2343_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2343"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2344_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2344"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2345_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2345"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2346_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2346"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2347_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2347"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2348_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2348"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2349_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2349"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn235_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        // The compiler accepts any string here, so two handlers could share a key without error.
        // In this file each key carries the digits of its own method name, and method names are
        // unique within the class, so every key appears in exactly one handler.
        menu.Menu = brabevexOptions["mn:235"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2350_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2350"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2351_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2351"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2352_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2352"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2353_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2353"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2356_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2356"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2357_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2357"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2358_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2358"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    /// <summary>
    /// The handler runs entirely on the thread that calls it. It creates the object, reads the
    /// entry and calls Open there, then returns only after Open has returned and the object has
    /// been disposed.
    /// </summary>
    public void mn2359_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2359"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    /// <summary>
    /// mn236 falls after mn2359 and before mn2361 by the same ordinal rule: '5' is less than '6' at
    /// the fifth character, and "mn236" is a prefix of "mn2361".
    /// </summary>
    public void mn236_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:236"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2361_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2361"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2362_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2362"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2365_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2365"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2366_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2366"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2367_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2367"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2368_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2368"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2369_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2369"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    /// <summary>
    /// This method does no checking of its own before calling Open. It does not test Menu for null,
    /// look at sender, or check who clicked; it only looks up "mn:2370" and opens it.
    /// </summary>
    public void mn2370_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2370"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2372_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2372"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2373_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2373"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    /// <summary>
    /// mn238 follows mn2373, because '7' is less than '8' at the fifth character, and precedes
    /// mn2381, whose name begins with "mn238".
    /// </summary>
    public void mn238_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:238"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2381_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2381"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2383_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2383"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2384_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2384"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2385_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2385"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2386_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2386"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2389_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2389"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2391_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2391"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2392_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2392"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    public void mn2394_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2394"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

    /// <summary>
    /// The keys here run in string order from "mn:2290" to "mn:2395", so this is the last handler.
    /// A new handler whose name sorts after mn2395 belongs below this one to keep the order intact.
    /// </summary>
    public void mn2395_Click(object sender, System.EventArgs e)
    {
      using( BrabevexMenuThread menu = new BrabevexMenuThread() )
      {
        menu.Menu = brabevexOptions["mn:2395"] as BrabevexMenu;
        menu.Open( Thread );
      }
    }

	}
}
