/*
 * Opens a numbered set of menus from the SGE client class, one public handler per number. A
 * handler builds the key "mn:" plus its number and reads that entry from brabevexOptions. It sets
 * the entry as the Menu of a new BrabevexMenuThread, calls Open with the class's Thread member,
 * and disposes the menu thread as soon as the using block ends. The handlers keep no state of
 * their own and only read brabevexOptions and Thread, so what a click does depends on what those
 * two hold at that moment. No handler here subscribes itself to an event, so each one runs only
 * when it is called or attached to one.
 */
using System;
using PelsaZa.SGE;
using System.Windows.Forms;
using Brabevex.Client.Component;
namespace PelsaZa.SGE.Aplicacao
{
    public partial class SGE : Brabevex.Client.BrabevexClientObject, Brabevex.Client.Component.IBrabevexMain
    {
        /// <summary>
        /// Every handler in this class takes the same three steps. It creates a BrabevexMenuThread,
        /// sets its Menu from brabevexOptions under "mn:" plus the number in the handler's name, and
        /// calls Open with Thread. The signature matches EventHandler, so it can be attached to a
        /// menu item's Click event. The number in the method name and the number in the key must
        /// stay equal. The key is a string literal, so a mismatch still compiles and only shows up
        /// when the option is clicked.
        /// </summary>
        public void mn356_Click(object sender, EventArgs e)
        {
            // A new BrabevexMenuThread is created on every click and is never stored in a field, so
            // two clicks never share one. The using block disposes it when the block ends, whether
            // Open returns or throws. There is no catch here, so an exception from the lookup or
            // from Open reaches whatever raised Click.
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                // The as cast gives null instead of throwing when the entry under "mn:356" is not
                // a BrabevexMenu, so Menu can be null when Open runs. What happens for a key that was
                // never registered depends on the brabevexOptions indexer and is not handled here.
                brabevexMenuThread.Menu = brabevexOptions["mn:356"] as Brabevex.Client.Component.BrabevexMenu;
                // Thread is read only when this line runs, so Open gets whatever that member holds
                // at the moment of the click. The handler neither checks that value nor stores it.
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// A click wired to this handler reads "mn:357" once. If that entry is a BrabevexMenu it
        /// becomes Menu, otherwise Menu is null, and Open(Thread) runs in both cases.
        /// </summary>
        public void mn357_Click(object sender, EventArgs e)
        {
            // C# treats a using variable as read-only inside its block, so brabevexMenuThread
            // cannot be swapped for another instance before Dispose. Only its Menu property is
            // changed.
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                // The indexer is evaluated on every click and its result is not cached, so an
                // entry stored under "mn:357" after startup is seen by the next click.
                brabevexMenuThread.Menu = brabevexOptions["mn:357"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// If the brabevexOptions indexer throws for "mn:362", control leaves at the assignment and
        /// Open is never called. The using block still disposes the menu thread that was already
        /// constructed.
        /// </summary>
        public void mn362_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:362"] as Brabevex.Client.Component.BrabevexMenu;
                // Dispose runs right after Open returns, in the same call, so the menu thread for
                // "mn:362" lives for only this one click.
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Each click builds its own BrabevexMenuThread for "mn:363", and no instance from an
        /// earlier click is used again.
        /// </summary>
        public void mn363_Click(object sender, EventArgs e)
        {
            // If the BrabevexMenuThread constructor throws, there is no object for the using block
            // to dispose, and the lookup of "mn:363" never runs.
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:363"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The as cast also accepts any type derived from BrabevexMenu, so an entry under "mn:364"
        /// of a subclass is passed on unchanged.
        /// </summary>
        public void mn364_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                // The full type name is written out although Brabevex.Client.Component is
                // imported. The cast target stays the same type even if another imported namespace
                // adds a type named BrabevexMenu.
                brabevexMenuThread.Menu = brabevexOptions["mn:364"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The handler returns nothing. Its whole effect is what Open does with the "mn:365" menu
        /// and the current Thread value.
        /// </summary>
        public void mn365_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                // A null stored under "mn:365" gives Menu null without an exception, because as
                // never throws on null.
                brabevexMenuThread.Menu = brabevexOptions["mn:365"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Menu is set before Open is called. Swapping the two lines would hand Open a menu thread
        /// whose Menu has not yet been given the "mn:366" entry.
        /// </summary>
        public void mn366_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:366"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The key is "mn:" followed by 367 with no padding or spaces, so "mn:0367" or "mn: 367"
        /// would be a different key.
        /// </summary>
        public void mn367_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:367"] as Brabevex.Client.Component.BrabevexMenu;
                // Open is called inside the using block, so brabevexMenuThread has not been
                // disposed yet when it receives Thread.
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// To add an option next to this one, copy the method and change both the 373 in the name
        /// and the 373 in the key. Changing only one of them opens the entry of another number.
        /// </summary>
        public void mn373_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                // The lookup result is neither compared nor logged. An entry under "mn:373" of the
                // wrong type simply gives Menu null.
                brabevexMenuThread.Menu = brabevexOptions["mn:373"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The method is public and matches EventHandler, so code can call mn374_Click directly and
        /// it runs the same lookup of "mn:374" as a click.
        /// </summary>
        public void mn374_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:374"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 375: the key "mn:375" is read from brabevexOptions, the result is cast to
        /// BrabevexMenu, set as Menu, and Open(Thread) runs before Dispose.
        /// </summary>
        public void mn375_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:375"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Because the lookup is repeated on each click, replacing the entry under "mn:383" between
        /// two clicks makes the second click open the new entry.
        /// </summary>
        public void mn383_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                // The assignment sets Menu only on this click's menu thread. Nothing in the class
                // keeps the "mn:383" entry after the handler returns.
                brabevexMenuThread.Menu = brabevexOptions["mn:383"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// An exception thrown by Open for "mn:393" leaves the block after Dispose has run, and it
        /// reaches whoever raised or called this handler.
        /// </summary>
        public void mn393_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:393"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// No try block surrounds the lookup of "mn:395", so a failing indexer ends the handler
        /// before Open and leaves handling to the caller.
        /// </summary>
        public void mn395_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:395"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 396: one lookup of "mn:396", one cast, one Open call and one Dispose, always
        /// in that order.
        /// </summary>
        public void mn396_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:396"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The variable name brabevexMenuThread is local to this using block, so reusing the same
        /// name in each handler causes no clash.
        /// </summary>
        public void mn399_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:399"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The key is the literal "mn:404". It is not built from the method name at run time, so
        /// renaming the method leaves the key unchanged.
        /// </summary>
        public void mn404_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:404"] as Brabevex.Client.Component.BrabevexMenu;
                // Thread is passed as it is. A null or stale value reaches Open for "mn:404"
                // without any check here.
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Only the new menu thread is disposed when the block ends. The entry read from
        /// brabevexOptions for "mn:406" is not disposed by this handler.
        /// </summary>
        public void mn406_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:406"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// A second click on the item for "mn:408" starts over from a fresh BrabevexMenuThread
        /// rather than reopening the previous one.
        /// </summary>
        public void mn408_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:408"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// If "mn:409" holds an object of an unrelated type, the cast yields null and Open still
        /// runs with that null Menu.
        /// </summary>
        public void mn409_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:409"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 411: the literal "mn:411" is the only input this handler reads apart from
        /// Thread and brabevexOptions.
        /// </summary>
        public void mn411_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:411"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Renumbering this option to another value means editing both the name mn417_Click and the
        /// key "mn:417". The compiler checks neither against the other.
        /// </summary>
        public void mn417_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:417"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Dispose for the "mn:422" menu thread runs whether Open ends normally or with an
        /// exception. The using block turns into a try/finally.
        /// </summary>
        public void mn422_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:422"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The handler reads brabevexOptions and Thread at click time, so clicks before these
        /// members are ready see whatever values they hold then.
        /// </summary>
        public void mn433_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:433"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The cast is checked at run time, not at compile time, so any object stored under
        /// "mn:437" compiles fine and is filtered only when clicked.
        /// </summary>
        public void mn437_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:437"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 438: "mn:438" is looked up, the entry becomes Menu, Open is called with
        /// Thread, and the menu thread is disposed on the way out.
        /// </summary>
        public void mn438_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:438"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The two steps inside the block have to stay in this order. Open is the call that
        /// receives the menu thread after its Menu has been set to the "mn:439" entry.
        /// </summary>
        public void mn439_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:439"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Calling this handler repeatedly creates and disposes one BrabevexMenuThread per call for
        /// "mn:440". No instance count builds up in the class.
        /// </summary>
        public void mn440_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:440"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// If the indexer returns null for "mn:444", the cast passes that null through, so Menu is
        /// null exactly as for a wrong type.
        /// </summary>
        public void mn444_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:444"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The sender and event arguments do not change which entry opens. The key is fixed to
        /// "mn:445".
        /// </summary>
        public void mn445_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:445"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 447: a subclass of BrabevexMenu under "mn:447" is kept as Menu, and an entry
        /// of any other type becomes null.
        /// </summary>
        public void mn447_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:447"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// An exception from the lookup of "mn:448" still lets the using block dispose the menu
        /// thread, because the object was created before the block began.
        /// </summary>
        public void mn448_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:448"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The Menu property is set once per click, and the key "mn:449" is the same on every
        /// click.
        /// </summary>
        public void mn449_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:449"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Open is the last statement, so nothing in this handler runs after it except the Dispose
        /// added by the using block.
        /// </summary>
        public void mn454_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:454"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Entries for nearby numbers do not affect this handler. It reads only "mn:467".
        /// </summary>
        public void mn467_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:467"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 484: with a BrabevexMenu stored under "mn:484", Menu is that object and
        /// Open(Thread) receives a menu thread that holds it.
        /// </summary>
        public void mn484_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:484"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// When copying this handler, keep the colon in "mn:486". A key like "mn486" would look up
        /// a different entry.
        /// </summary>
        public void mn486_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:486"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// A click reads "mn:487" afresh, so clearing that entry from brabevexOptions changes what
        /// the very next click does.
        /// </summary>
        public void mn487_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:487"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The menu thread for "mn:488" is scoped to the using block. No reference to it leaves the
        /// method, since it is not returned or stored.
        /// </summary>
        public void mn488_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:488"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 489: the lookup, the cast and Open all happen on the thread that runs the
        /// handler, one after another.
        /// </summary>
        public void mn489_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:489"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The handler does not catch a failed cast, because as does not fail. A wrong type under
        /// "mn:492" shows up only as a null Menu.
        /// </summary>
        public void mn492_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:492"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The key "mn:494" and the method name mn494_Click carry the same digits, and that pair is
        /// the only link between a click and its entry.
        /// </summary>
        public void mn494_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:494"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The menu thread opened for "mn:499" is disposed before the handler returns, even when
        /// Open throws.
        /// </summary>
        public void mn499_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:499"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 500: "mn:500" is read, a BrabevexMenu there becomes Menu, and Open(Thread)
        /// then runs with that menu.
        /// </summary>
        public void mn500_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:500"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// No field is touched here, so running this handler for "mn:502" leaves the class in the
        /// same state apart from what Open changes.
        /// </summary>
        public void mn502_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:502"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// If the indexer for "mn:505" returns an entry derived from BrabevexMenu, the cast keeps
        /// that derived object as it is.
        /// </summary>
        public void mn505_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:505"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The handler returns void, so a caller learns nothing about whether "mn:506" was found.
        /// Any failure shows only as an exception or a null Menu.
        /// </summary>
        public void mn506_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:506"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The lookup key "mn:508" is a compile-time constant, so a typo in it compiles and shows
        /// up only when this option is clicked.
        /// </summary>
        public void mn508_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:508"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 510: each click runs one construction, one indexer read, one cast, one Open
        /// and one Dispose.
        /// </summary>
        public void mn510_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:510"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Open receives the menu thread after its Menu holds the "mn:511" entry or null. Nothing
        /// runs between the assignment and that call.
        /// </summary>
        public void mn511_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:511"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The using block disposes the menu thread for "mn:512" after Open. Moving Open outside
        /// the block would call it on a disposed object.
        /// </summary>
        public void mn512_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:512"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// An exception from the indexer for "mn:513" skips both the cast and Open, and Dispose
        /// still runs.
        /// </summary>
        public void mn513_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:513"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 519: the handler reads "mn:519" and nothing else from brabevexOptions, so
        /// other entries cannot change its result.
        /// </summary>
        public void mn519_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:519"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// A null Thread value is passed to Open for "mn:546" without any guard here.
        /// </summary>
        public void mn546_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:546"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Each click creates a new BrabevexMenuThread for "mn:554", so any state from an earlier
        /// click's instance is gone.
        /// </summary>
        public void mn554_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:554"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The entry under "mn:555" is read at click time. Changing it after the item is wired
        /// still takes effect.
        /// </summary>
        public void mn555_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:555"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 556: an entry of a type unrelated to BrabevexMenu under "mn:556" gives Menu
        /// null, and Open still runs.
        /// </summary>
        public void mn556_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:556"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// When adding an option next to this one, change both the name mn557_Click and the literal
        /// "mn:557". Leaving one unchanged points the click at another entry.
        /// </summary>
        public void mn557_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:557"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The body does not depend on which control raised the event, so attaching it to two items
        /// makes both open "mn:558".
        /// </summary>
        public void mn558_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:558"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Dispose of the "mn:560" menu thread happens only after Open has returned or thrown,
        /// never before.
        /// </summary>
        public void mn560_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:560"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 561: the key "mn:561" maps to at most one object in brabevexOptions, and that
        /// object or null becomes Menu.
        /// </summary>
        public void mn561_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:561"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// No retry follows a failed lookup of "mn:564". An exception ends this click, and the next
        /// click looks the key up again.
        /// </summary>
        public void mn564_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:564"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Menu is assigned exactly once per click, before Open. There is no second assignment that
        /// could replace the "mn:565" entry.
        /// </summary>
        public void mn565_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:565"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Open(Thread) runs even when "mn:567" held no BrabevexMenu, so Open receives a menu
        /// thread whose Menu is null.
        /// </summary>
        public void mn567_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:567"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 570: a click reads "mn:570", sets Menu, calls Open, then disposes. A second
        /// click repeats all four steps.
        /// </summary>
        public void mn570_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:570"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The using variable for "mn:571" cannot be reassigned inside the block, so the instance
        /// that is disposed is the one given to Open.
        /// </summary>
        public void mn571_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:571"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The key "mn:580" is independent of the other handlers' keys, so changing it affects only
        /// this option.
        /// </summary>
        public void mn580_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:580"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Handlers for 589 and 590 are separate methods with separate keys, so they share no menu
        /// thread.
        /// </summary>
        public void mn589_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:589"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 590: the entry under "mn:590", cast to BrabevexMenu, is set as Menu before
        /// Open(Thread) is called.
        /// </summary>
        public void mn590_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:590"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// An exception from Open for "mn:592" propagates once Dispose has run, and no later
        /// statement is skipped, since Open is the last one.
        /// </summary>
        public void mn592_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:592"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The value of Thread given to Open is read once, at the call. Later changes to it do not
        /// reach this click's menu thread.
        /// </summary>
        public void mn593_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:593"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The literal "mn:594" must match what is stored in brabevexOptions exactly, including the
        /// colon and the digits.
        /// </summary>
        public void mn594_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:594"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 613: the handler reads brabevexOptions["mn:613"], casts the result, assigns it
        /// to Menu, and opens with Thread.
        /// </summary>
        public void mn613_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:613"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// A fresh lookup of "mn:615" on each click means the handler never holds on to an entry
        /// that has since been replaced.
        /// </summary>
        public void mn615_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:615"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The handler for 617 builds the key "mn:617". Its name and key carry the same digits, as
        /// in the handlers around it.
        /// </summary>
        public void mn617_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:617"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// If "mn:618" holds a subclass of BrabevexMenu, the cast keeps it. Anything else becomes
        /// null.
        /// </summary>
        public void mn618_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:618"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 621: with no BrabevexMenu under "mn:621", Menu is null and Open(Thread) still
        /// runs before Dispose.
        /// </summary>
        public void mn621_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:621"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The menu thread for "mn:623" is created on this click and disposed at its end, so it
        /// never outlives the handler.
        /// </summary>
        public void mn623_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:623"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Failing input here means an indexer exception or a wrong-typed entry under "mn:625". The
        /// first ends the click, and the second gives a null Menu.
        /// </summary>
        public void mn625_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:625"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Nothing is shared between this handler and the one for 627, apart from the
        /// brabevexOptions and Thread members they both read.
        /// </summary>
        public void mn626_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:626"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 627: the click reads "mn:627", sets Menu from it, calls Open, and disposes on
        /// exit.
        /// </summary>
        public void mn627_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:627"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The using block ends after Open, so Dispose for the "mn:628" menu thread cannot run
        /// before Open has been called.
        /// </summary>
        public void mn628_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:628"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// A copy of this handler for a new option must change both occurrences of 629, in the name
        /// and in "mn:629".
        /// </summary>
        public void mn629_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:629"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The lookup of "mn:639" happens inside the using block, after the menu thread exists, so
        /// an indexer failure still leads to Dispose.
        /// </summary>
        public void mn639_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:639"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 641: a BrabevexMenu under "mn:641" becomes Menu, and Open(Thread) is called
        /// before the menu thread is disposed.
        /// </summary>
        public void mn641_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:641"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Each call reads "mn:643" again, so the handler reflects the current contents of
        /// brabevexOptions at click time.
        /// </summary>
        public void mn643_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:643"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// The handler for 651 does not check Thread or Menu before Open. Both are passed as found.
        /// </summary>
        public void mn651_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:651"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 656: the key "mn:656" is looked up once, cast once, and used for one Open
        /// call.
        /// </summary>
        public void mn656_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:656"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// A wrong type stored under "mn:658" gives no error here. Open receives a menu thread with
        /// a null Menu.
        /// </summary>
        public void mn658_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:658"] as Brabevex.Client.Component.BrabevexMenu;
                brabevexMenuThread.Open(Thread);
            }
        }
        /// <summary>
        /// Trace for 660: a click reads "mn:660", sets the result as Menu, calls Open(Thread), and
        /// the using block disposes the menu thread when it ends.
        /// </summary>
        public void mn660_Click(object sender, EventArgs e)
        {
            using (Brabevex.Client.Component.BrabevexMenuThread brabevexMenuThread = new Brabevex.Client.Component.BrabevexMenuThread())
            {
                brabevexMenuThread.Menu = brabevexOptions["mn:660"] as Brabevex.Client.Component.BrabevexMenu;
                // Open runs while the menu thread for "mn:660" is still undisposed. Dispose
                // follows once the closing brace of the using block is reached.
                brabevexMenuThread.Open(Thread);
            }
        }
    }
}
