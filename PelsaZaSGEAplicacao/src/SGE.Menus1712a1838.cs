/*
 * Opens a menu when a menu item is clicked, with one handler per menu entry. Each handler reads
 * one entry from brabevexOptions under a fixed "mn:" key and casts it to BrabevexMenu. It hands
 * that to a newly built BrabevexMenuThread, opens that object against the thread reached through
 * base.Thread, and then disposes it. The handlers write no fields, so none depends on another
 * having run. Inside each handler the order is fixed: construct, assign Menu, call Open, and
 * dispose when the using block ends.
 */
using Brabevex.Client;
using Brabevex.Client.Component;
using System;
using System.Windows.Forms;
namespace PelsaZa.SGE.Aplicacao
{
  public partial class SGE : BrabevexClientObject, IBrabevexMain
  {
        /// <summary>
        /// Every handler in this file follows one pattern. The key passed to brabevexOptions is "mn:"
        /// followed by the digits in the method name, so renaming a handler or its option entry
        /// means changing both together. The signature matches System.EventHandler, so the method
        /// can be attached to a Click event. Neither sender nor e is read, so the same handler
        /// behaves identically whichever control raises it.
        /// </summary>
        public void mn1712_Click(object sender, System.EventArgs e)
        {
            // The using block disposes the menu thread whether Open returns or throws. Each click
            // therefore builds a fresh BrabevexMenuThread, and no instance is kept on this object
            // between clicks.
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // The as cast gives null instead of throwing when the stored value is null or is
                // not a BrabevexMenu, so Menu can be null by the time Open runs.
                uf.Menu = brabevexOptions["mn:1712"] as BrabevexMenu;
                // Menu is assigned before this call in every handler here. Open receives
                // base.Thread, so each sub-menu is opened against the thread this main object
                // already holds rather than a new one.
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// The key is a plain string literal, so a mistyped key still compiles and just asks
        /// brabevexOptions for a different entry; keep "mn:1713" equal to the digits in mn1713.
        /// </summary>
        public void mn1713_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1713"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1714_Click(object sender, System.EventArgs e)
        {
            // uf exists only inside these braces. After the closing brace it has been disposed and
            // its name is out of scope, so nothing outside this handler can reach it.
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1714"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1715_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1715"] as BrabevexMenu;
                // base.Thread calls the Thread member as the base class defines it, so a Thread
                // member declared or overridden in SGE itself would not be used here.
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// Keys in this file are not consecutive, and that needs no handling: each handler names
        /// its own key, and nothing here derives one key from another.
        /// </summary>
        public void mn1719_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1719"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1720_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1720"] as BrabevexMenu;
                // If Open throws, the using block still disposes uf first, and only then does the
                // exception leave this handler for whatever raised the Click event.
                uf.Open(base.Thread);
            }
        }

        public void mn1721_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // Worked case: if the entry under "mn:1721" is a BrabevexMenu, Menu receives that
                // same reference; if the entry holds any other type, Menu is set to null.
                uf.Menu = brabevexOptions["mn:1721"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// The handler is public and shaped like EventHandler, so it can be subscribed to a Click
        /// event or called directly, even as mn1722_Click(null, null), because neither argument is
        /// read.
        /// </summary>
        public void mn1722_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1722"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1723_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // The lookup runs on each click, not when the handler is attached, so Open sees
                // whatever "mn:1723" holds at the moment of the click.
                uf.Menu = brabevexOptions["mn:1723"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1724_Click(object sender, System.EventArgs e)
        {
            // Two clicks on this item build two separate BrabevexMenuThread objects; the second
            // does not reuse the first one's Menu.
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1724"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1725_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1725"] as BrabevexMenu;
                // Dispose runs as soon as Open returns, so nothing may rely on uf after this call.
                uf.Open(base.Thread);
            }
        }

        public void mn1726_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // If this assignment moved below Open, Open would run with the Menu a new
                // BrabevexMenuThread starts with, not the "mn:1726" entry.
                uf.Menu = brabevexOptions["mn:1726"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// Like every handler here, this one reads brabevexOptions and base.Thread and changes no
        /// field of SGE.
        /// </summary>
        public void mn1727_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1727"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1728_Click(object sender, System.EventArgs e)
        {
            // A using statement only compiles when BrabevexMenuThread is disposable. If this
            // constructor throws, there is no object yet and nothing is disposed.
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1728"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// This key has three digits, "mn:173", unlike the four-digit keys around it. It still
        /// matches the method name. The handler sits between mn1728 and mn1731 only by its position
        /// in this file; lookup goes by the string alone.
        /// </summary>
        public void mn173_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // The indexer call sits inside the using block, so if the lookup throws, the new
                // uf is still disposed before the exception propagates.
                uf.Menu = brabevexOptions["mn:173"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1731_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // "mn:1731" and "mn:173" differ only by the final digit but are different strings,
                // so this handler and mn173_Click ask for separate entries.
                uf.Menu = brabevexOptions["mn:1731"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1732_Click(object sender, System.EventArgs e)
        {
            // Only the key literal sets this handler apart from the others; the rest of the body
            // is the same in each.
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1732"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1733_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1733"] as BrabevexMenu;
                // base.Thread is read at click time, so if it holds a different value between two
                // clicks, each Open gets the value current at its own click.
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// The jump from mn1733 to mn1744 in the names has no effect on behaviour; this handler
        /// works only through the literal "mn:1744".
        /// </summary>
        public void mn1744_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1744"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1746_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // Worked case: "mn:1746" looked up, cast with as, then stored on uf. A null entry
                // or a non-menu entry both end as a null Menu.
                uf.Menu = brabevexOptions["mn:1746"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1747_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // The handler keeps no result of the lookup: the cast value lives only in uf.Menu,
                // which is discarded along with uf.
                uf.Menu = brabevexOptions["mn:1747"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1748_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1748"] as BrabevexMenu;
                // Open gets the thread this object already holds, so every handler in this file
                // passes the same base.Thread rather than creating one.
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// Because sender is ignored, attaching this handler to several controls makes each of them
        /// open the "mn:1749" entry.
        /// </summary>
        public void mn1749_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1749"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1750_Click(object sender, System.EventArgs e)
        {
            // Disposal happens at the closing brace of this block, after Open, whether the block
            // finishes normally or by an exception.
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1750"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1754_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1754"] as BrabevexMenu;
                // Menu must already be set when this call runs; the assignment just above is the
                // only place it is set.
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// A rename of this method must go with a matching change to "mn:1755" below, or the digits
        /// in name and key drift apart.
        /// </summary>
        public void mn1755_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1755"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1756_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // Only a BrabevexMenu, or a type derived from it, survives this as cast; every
                // other value becomes null.
                uf.Menu = brabevexOptions["mn:1756"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1757_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1757"] as BrabevexMenu;
                // Any exception from Open passes through unchanged once uf is disposed; this
                // handler does not catch it.
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// The handler returns void, so whoever raises Click learns nothing of what Open did.
        /// </summary>
        public void mn1758_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1758"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1759_Click(object sender, System.EventArgs e)
        {
            // new never yields null, so the using statement always has a real object to dispose at
            // the end.
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1759"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1760_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // Worked case: mn1760 reads "mn:1760"; the digits after "mn:" match the digits
                // after "mn" in the method name, as in every handler here.
                uf.Menu = brabevexOptions["mn:1760"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// This handler reads no instance state besides brabevexOptions and base.Thread, so it runs
        /// the same however many other handlers have run first.
        /// </summary>
        public void mn1761_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1761"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1762_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // The value is not checked before assignment; the existing as cast is the only
                // filter on what reaches Menu.
                uf.Menu = brabevexOptions["mn:1762"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1763_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1763"] as BrabevexMenu;
                // base here selects the inherited member even if a derived or hiding Thread exists
                // closer to SGE.
                uf.Open(base.Thread);
            }
        }

        public void mn1764_Click(object sender, System.EventArgs e)
        {
            // Each click allocates a new menu thread object and frees it with Dispose before the
            // handler ends, so nothing builds up across repeated clicks.
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1764"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// Key "mn:1766" follows "mn:1764" in this file; order in the file has no effect, because
        /// each method is called on its own.
        /// </summary>
        public void mn1766_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1766"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1767_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // The string is a compile-time constant, so the key for this item cannot change at
                // run time; only the stored entry can.
                uf.Menu = brabevexOptions["mn:1767"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1768_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1768"] as BrabevexMenu;
                // Open receives only base.Thread; the menu reaches it through uf.Menu, which is
                // why the assignment comes first.
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// The signature must stay (object, EventArgs) with void return, or the method stops
        /// matching EventHandler and can no longer be attached to Click.
        /// </summary>
        public void mn1769_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1769"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1772_Click(object sender, System.EventArgs e)
        {
            // Disposal is tied to this block, so uf is disposed on every exit path from the
            // handler, not only on a normal return.
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1772"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1773_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // Worked case: a BrabevexMenu stored under "mn:1773" becomes uf.Menu; a string or
                // number stored there gives null instead of an InvalidCastException.
                uf.Menu = brabevexOptions["mn:1773"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// Like its neighbours, this handler is self-contained; changing it cannot affect mn1778 or
        /// any other item.
        /// </summary>
        public void mn1777_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1777"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1778_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1778"] as BrabevexMenu;
                // Open runs on the calling thread inside the handler, and uf is disposed only
                // after it returns.
                uf.Open(base.Thread);
            }
        }

        public void mn1780_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // "mn:1780" is the exact text passed to the indexer; no formatting or
                // concatenation builds it.
                uf.Menu = brabevexOptions["mn:1780"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// Calling this directly from code has the same effect as a click, because nothing depends
        /// on who raised the event.
        /// </summary>
        public void mn1781_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1781"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1782_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1782"] as BrabevexMenu;
                // Dispose follows this call at once, so nothing in this handler touches uf after
                // Open.
                uf.Open(base.Thread);
            }
        }

        public void mn1783_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // The lookup and the cast happen in one expression; no local holds the raw value,
                // so it cannot be inspected before the cast.
                uf.Menu = brabevexOptions["mn:1783"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// A second menu item could share this method, since sender is ignored, and it would open
        /// the same "mn:1784" entry.
        /// </summary>
        public void mn1784_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1784"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1785_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // Worked case: mn1785 → "mn:1785" → BrabevexMenu or null → uf.Menu →
                // Open(base.Thread) → Dispose.
                uf.Menu = brabevexOptions["mn:1785"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// The object lives for one click only; no field keeps it, so nothing carries over to the
        /// next click.
        /// </summary>
        public void mn1786_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1786"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1787_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1787"] as BrabevexMenu;
                // If base.Thread itself throws when read, the exception arises before Open starts,
                // and uf is still disposed.
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// Names jump from mn1787 to mn1790 without any effect: each key stands alone.
        /// </summary>
        public void mn1790_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1790"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1791_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // Menu is assigned exactly once per object, so no earlier menu needs to be cleared
                // first.
                uf.Menu = brabevexOptions["mn:1791"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// No argument is validated, because neither is used; passing null for sender or e changes
        /// nothing.
        /// </summary>
        public void mn1792_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1792"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1794_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // Worked case: "mn:1794" holding a BrabevexMenu gives uf.Menu that instance;
                // holding null gives uf.Menu null as well.
                uf.Menu = brabevexOptions["mn:1794"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1795_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1795"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// Keep this body in step with the other handlers; they differ only in the key literal.
        /// </summary>
        public void mn1796_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1796"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1798_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1798"] as BrabevexMenu;
                // Open gets the inherited thread, not a new one, so the opened menu runs on the
                // thread this object already has.
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// A rename to, say, mn1799b_Click would leave "mn:1799" unchanged unless it is edited too.
        /// </summary>
        public void mn1799_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1799"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1800_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // "mn:1800" is four digits, like most keys here; the key's length plays no part in
                // how it is used.
                uf.Menu = brabevexOptions["mn:1800"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1802_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1802"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// No locking happens here, and the handler changes no shared state.
        /// </summary>
        public void mn1803_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1803"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1804_Click(object sender, System.EventArgs e)
        {
            // The using statement calls Dispose automatically at the closing brace, so no finally
            // block is written here.
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1804"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1805_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // A derived menu type stored here still passes the as cast and is assigned
                // unchanged.
                uf.Menu = brabevexOptions["mn:1805"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1806_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // If "mn:1806" is replaced in brabevexOptions between two clicks, the second click
                // opens the replacement.
                uf.Menu = brabevexOptions["mn:1806"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1807_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1807"] as BrabevexMenu;
                // This is the handler's last effective step; the closing brace of the using block
                // then disposes uf.
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// Events raised in quick succession each run this body in full, each with its own uf.
        /// </summary>
        public void mn1808_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1808"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1810_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // Worked case: key "mn:1810" goes to the indexer as written, and its result is
                // narrowed to BrabevexMenu before assignment.
                uf.Menu = brabevexOptions["mn:1810"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// This handler has no return value and sets no field; its only effect is what Open and
        /// Dispose do.
        /// </summary>
        public void mn1813_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1813"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1814_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1814"] as BrabevexMenu;
                // Passing base.Thread instead of creating a thread keeps every sub-menu on the
                // thread owned by this main object.
                uf.Open(base.Thread);
            }
        }

        public void mn1815_Click(object sender, System.EventArgs e)
        {
            // The declaration and the construction share one statement, so uf is never visible
            // unassigned.
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1815"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1817_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // The digits 1817 in the key must match the method name, so the pairing stays easy
                // to check when editing.
                uf.Menu = brabevexOptions["mn:1817"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// Only the options entry decides what this handler opens; sender and e never do.
        /// </summary>
        public void mn1818_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1818"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1820_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1820"] as BrabevexMenu;
                // Open is called exactly once per click, and the object it runs on is new.
                uf.Open(base.Thread);
            }
        }

        public void mn1821_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // If "mn:1821" holds a menu of an unrelated type, the as cast yields null rather
                // than failing at this line.
                uf.Menu = brabevexOptions["mn:1821"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1823_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1823"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// Wiring this method to a different control does not change its key; that lives in the
        /// string below.
        /// </summary>
        public void mn1824_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1824"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1825_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1825"] as BrabevexMenu;
                // Exceptions are not caught here, only passed on after uf is disposed.
                uf.Open(base.Thread);
            }
        }

        public void mn1827_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // One lookup per click; the value is not stored on the SGE object for later
                // clicks.
                uf.Menu = brabevexOptions["mn:1827"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// This handler works the same whichever menu item sits before or after it in the file.
        /// </summary>
        public void mn1828_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1828"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1829_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1829"] as BrabevexMenu;
                // Every handler in this file passes base.Thread to Open, so all of them share one
                // target thread.
                uf.Open(base.Thread);
            }
        }

        public void mn1830_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // Worked case: "mn:1830" goes in, a BrabevexMenu or null comes out and becomes
                // uf.Menu.
                uf.Menu = brabevexOptions["mn:1830"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// Renaming needs a matching edit to "mn:1831", since nothing ties the name to the key
        /// automatically.
        /// </summary>
        public void mn1831_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1831"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1833_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1833"] as BrabevexMenu;
                // Returning from Open ends the useful life of uf; the brace that follows disposes
                // it.
                uf.Open(base.Thread);
            }
        }

        public void mn1834_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // Changing this literal changes which options entry this menu item opens; nothing
                // else in the handler needs to change.
                uf.Menu = brabevexOptions["mn:1834"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1835_Click(object sender, System.EventArgs e)
        {
            // Each call allocates its own BrabevexMenuThread, so handlers running one after
            // another never share a uf.
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1835"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }

        public void mn1837_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                uf.Menu = brabevexOptions["mn:1837"] as BrabevexMenu;
                // Same order as every handler: Menu was set on the line above, and disposal
                // follows the closing brace.
                uf.Open(base.Thread);
            }
        }

        /// <summary>
        /// This is the last handler in the file. It follows the same pattern, with key "mn:1838"
        /// matching its name.
        /// </summary>
        public void mn1838_Click(object sender, System.EventArgs e)
        {
            using(BrabevexMenuThread uf = new BrabevexMenuThread())
            {
                // Worked case: an entry under "mn:1838" that is a BrabevexMenu becomes uf.Menu;
                // anything else, including no usable menu, gives null.
                uf.Menu = brabevexOptions["mn:1838"] as BrabevexMenu;
                uf.Open(base.Thread);
            }
        }
  }

}
