/*
 * Opens the option tied to each numbered menu item of SGE: each public Click handler here creates
 * a BrabevexMenuThread, sets its Menu to the brabevexOptions entry under "mn:" plus the handler's
 * number, and calls Open with the class's Thread member. The handlers keep no state of their own.
 * They read brabevexOptions and Thread, and each menu thread lives for a single click. The only
 * order that matters is Menu before Open, with disposal after Open returns. SGE is also declared
 * partial in SGE.Menus356a660.cs with the same base class and interface, so the handlers of both
 * files form one class, and a handler name may appear in only one of them.
 */
using System;
using System.Windows.Forms;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Security;



namespace PelsaZa.SGE.Aplicacao
{
	public partial class SGE : BrabevexClientObject, IBrabevexMain
	{

		/// <summary>
		/// Handles a menu item's Click, and its signature matches EventHandler; neither sender nor
		/// e is read. Every handler below has the same three steps. Handlers differ only in the
		/// number in the method name and in the lookup key, and these two must stay equal. A copied
		/// handler whose key was not updated opens another entry's screen without any error.
		/// </summary>
		public void mn2510_Click(object sender, System.EventArgs e)
		{			
			// The using block disposes the menu thread as soon as Open returns, and also when the
			// lookup or Open throws. Each click therefore builds and releases its own instance,
			// and none is shared between clicks.
			using(BrabevexMenuThread thread = new BrabevexMenuThread())
			{
				// The key is "mn:" followed by the number from the method name, e.g. mn2510_Click
				// reads "mn:2510". Because of the as cast, an entry that is not a BrabevexMenu yields
				// null instead of an InvalidCastException, and that null is what Menu then holds
				// when Open runs.
				thread.Menu = brabevexOptions["mn:2510"] as BrabevexMenu;
				// Open receives only the class's Thread member, so the entry has to be in Menu
				// before this call. Every handler passes that same Thread, so all commands show on
				// one working thread rather than each on its own.
				thread.Open(Thread);
			}
		}

		/// <summary>
		/// From here on each handler repeats mn2510_Click's steps; only the number in its name and
		/// in its key changes.
		/// </summary>
		public void mn2511_Click(object sender, System.EventArgs e) { 
            // The local is spelled thread in lower case and the member Thread with a capital. C#
            // tells them apart by case, so Open(Thread) passes the member. Naming the local Thread
            // would make that argument refer to the local instead.
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				// Only the string literal chooses the option. The method name plays no part at run
				// time, so renaming mn2511_Click alone leaves the lookup of "mn:2511" as it is.
				thread.Menu = brabevexOptions["mn:2511"] as BrabevexMenu; 
				// Open is called inside the handler, so whoever raised Click gets control back
				// only after Open has returned and the using block has disposed the menu thread.
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// sender is never read, so if this method is subscribed to several menu items, each of
		/// them opens option 2512. The key cannot follow the item that was actually clicked.
		/// </summary>
		public void mn2512_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				// The lookup runs on every click rather than once, so this handler uses whatever
				// brabevexOptions holds under "mn:2512" at the moment of the click.
				thread.Menu = brabevexOptions["mn:2512"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// Neither argument is read and the method is public, so calling mn2513_Click(null,
		/// EventArgs.Empty) from code does the same as a click.
		/// </summary>
		public void mn2513_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2513"] as BrabevexMenu; 
				// Anything the menu thread must finish has to be done within Open, because Dispose
				// follows as soon as Open returns and no reference to the instance outlives the
				// block.
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// Renaming this method does not touch its key. Any code that subscribes it to a Click
		/// event names it directly, so that code must be renamed too or it stops compiling.
		/// </summary>
		public void mn2514_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2514"] as BrabevexMenu; 
				// Anything Open returns is discarded, and the handler itself returns nothing. The
				// code that raised the event can therefore learn of a failure only through an
				// exception.
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// Handlers appear in ascending order of their numbers. Keeping a new one in that order
		/// keeps the gaps noted in the summaries easy to check against the keys.
		/// </summary>
		public void mn2515_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				// Each click sets Menu on a brand-new instance, so a Menu from an earlier click
				// can never carry over into this one.
				thread.Menu = brabevexOptions["mn:2515"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// Removing this handler leaves the entry under "mn:2516" in brabevexOptions untouched.
		/// Only code that subscribes mn2516_Click stops compiling.
		/// </summary>
		public void mn2516_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2516"] as BrabevexMenu; 
				// Thread is read at the moment of the click, so if the member changes between two
				// clicks, the later click passes the newer value to Open.
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// The body matches mn2510_Click's except for the key, and no handler calls a shared
		/// helper. A change to how options are opened therefore has to be made in every handler one
		/// by one.
		/// </summary>
		public void mn2517_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2517"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// No handler exists for 2518. Numbering here is not contiguous, so a missing number means
		/// there is no Click method for it in this class, not a free slot.
		/// </summary>
		public void mn2519_Click(object sender, System.EventArgs e) { 
            // BrabevexMenuThread must implement IDisposable for this using statement to compile.
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2519"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// If the BrabevexMenuThread constructor throws, the using variable is never assigned. In
		/// that case no lookup runs, there is nothing to dispose, and the exception leaves the
		/// handler at once.
		/// </summary>
		public void mn2520_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				// brabevexOptions and Thread are used without qualification, so they resolve to
				// members of SGE or of its base class, not to anything declared in this method.
				thread.Menu = brabevexOptions["mn:2520"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// This handler never touches the clicked item itself, so a click changes neither its
		/// enabled state, its text nor its check mark.
		/// </summary>
		public void mn2521_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2521"] as BrabevexMenu; 
				// Thread is passed as it is, with no null check here, so whatever Open does with a
				// null argument is what happens when Thread is null.
				thread.Open(Thread); 
			} 
        } 

		public void mn2522_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2522"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// 2523 has no handler; the sequence goes from 2522 straight to 2524.
		/// </summary>
		public void mn2524_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2524"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// The parameter type is written as System.EventArgs although using System is present. Both
		/// names mean the same type, so either form keeps the EventHandler signature.
		/// </summary>
		public void mn2525_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2525"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2526_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2526"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// A variable declared in a using statement is read-only. It cannot be pointed at another
		/// instance inside the block, and setting its Menu property is still allowed.
		/// </summary>
		public void mn2527_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2527"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2528_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2528"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2529_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2529"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2530_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2530"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// Each handler in this file reads the key matching its own number. Method names must be
		/// unique within the class, so no two handlers here share a key.
		/// </summary>
		public void mn2531_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2531"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// 2532 is skipped.
		/// </summary>
		public void mn2533_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2533"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2534_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2534"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// Adding a handler takes more than the method. It also has to be subscribed to an item's
		/// Click event, and Menu is non-null only if brabevexOptions holds a BrabevexMenu under the
		/// new key.
		/// </summary>
		public void mn2535_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2535"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2536_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2536"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2537_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2537"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2538_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2538"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2539_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2539"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2540_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2540"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2541_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2541"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2542_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2542"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2543_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2543"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2544_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2544"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// If this method and another handler are both subscribed to one item's Click, both run in
		/// subscription order. Each then builds its own menu thread and calls Open.
		/// </summary>
		public void mn2545_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2545"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2546_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2546"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2547_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2547"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2548_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2548"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2549_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2549"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// Every handler passes the same Thread. To pass something else for one option, only that
		/// handler is edited, and the others keep passing Thread.
		/// </summary>
		public void mn2550_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2550"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2551_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2551"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2552_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2552"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2553_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2553"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2554_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2554"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2555_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2555"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2556_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2556"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2557_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2557"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// 2558 is skipped.
		/// </summary>
		public void mn2559_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2559"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2560_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2560"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2561_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2561"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2562_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2562"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2563_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2563"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// 2564 to 2567 have no handlers.
		/// </summary>
		public void mn2568_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2568"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2569_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2569"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2570_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2570"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2571_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2571"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2572_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2572"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// 2573 is skipped.
		/// </summary>
		public void mn2574_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2574"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2575_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2575"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2576_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2576"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2577_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2577"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2578_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2578"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2579_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2579"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2580_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2580"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2581_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2581"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2582_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2582"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2583_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2583"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 


		/// <summary>
		/// 2584 to 2586 have no handlers.
		/// </summary>
		public void mn2587_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2587"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2588_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2588"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2589_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2589"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// The menu thread is created before the key is looked up. A click on an item whose key has
		/// no BrabevexMenu entry therefore still creates and disposes one instance.
		/// </summary>
		public void mn2590_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2590"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 
		/// <summary>
		/// 2591 and 2592 have no handlers.
		/// </summary>
		public void mn2593_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2593"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// 2594 and 2595 are skipped.
		/// </summary>
		public void mn2596_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2596"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2597_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2597"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// 2598 is skipped.
		/// </summary>
		public void mn2599_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2599"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// Worked through for mn2600_Click: the indexer receives "mn:2600". If that entry is a
		/// BrabevexMenu, Menu holds it, otherwise null. Open then receives Thread, and when Open
		/// returns the instance is disposed and the handler returns.
		/// </summary>
		public void mn2600_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2600"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2601_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2601"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2602_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2602"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2603_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2603"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2604_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2604"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2605_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2605"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2606_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2606"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// 2607 to 2609 have no handlers.
		/// </summary>
		public void mn2610_Click(object sender, System.EventArgs e) { 
            // The type is written out instead of var, and both forms give the same local here
            // because the right side is a new BrabevexMenuThread.
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2610"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2611_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2611"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2612_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2612"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2613_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2613"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2614_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2614"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		public void mn2615_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2615"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// 2616 is skipped.
		/// </summary>
		public void mn2617_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2617"] as BrabevexMenu; 
				thread.Open(Thread); 
			} 
        } 

		/// <summary>
		/// mn2618_Click has the highest number in this file, matching the end of the range in the
		/// file's name, as mn2510_Click matches its start.
		/// </summary>
		public void mn2618_Click(object sender, System.EventArgs e) { 
            using (BrabevexMenuThread thread = new BrabevexMenuThread()) 
			{ 
				thread.Menu = brabevexOptions["mn:2618"] as BrabevexMenu; 
				// This is the last Open call in the file. Like the others, it is the final step
				// before the using block disposes the menu thread and the handler returns.
				thread.Open(Thread); 
			} 
        } 

	}

	

}
