#pragma warning disable 1591

namespace PelsaZa.SGE.Aplicacao
{
	using System;
	using System.Windows.Forms;
	using Brabevex;
	using Brabevex.Security;
	using Brabevex.Collections;
	using Brabevex.Client;
	using Brabevex.Client.Component;
	


    /// <summary>
	/// Especificações deste módulo.
	/// </summary>
	public partial class SGE : BrabevexClientObject, IBrabevexMain
	{

        /// <summary>
        /// The signature matches the EventHandler delegate (object, EventArgs), so the handler can
        /// be attached to any control event of that type. Neither sender nor e is read, so which
        /// control raised the event has no effect on which menu opens.
        /// </summary>
        public void mn2396_Click(object sender, EventArgs e){
			// A fresh instance is created on every click and Dispose is called on it when the
			// block ends. This happens whether Open returns normally or throws, so no instance
			// outlives the click that created it.
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				// The "as" cast gives null instead of throwing when the key holds something other
				// than a BrabevexMenu. Menu can therefore be null at this point. What Open then does
				// is decided inside BrabevexMenuThread, not here.
				menu.Menu = brabevexOptions["mn:2396"] as BrabevexMenu;
				// Menu has to be set before Open, because in this method Open is the only step
				// that uses it. this.Thread is read here, at click time, so whatever thread object
				// the SGE instance holds at that moment is the one passed in.
				menu.Open(this.Thread);
			}
		}
		/// <summary>
		/// Same pattern as mn2396_Click. Only the "mn:2397" key differs, and each click creates a
		/// new BrabevexMenuThread.
		/// </summary>
		public void mn2397_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				// The key literal is "mn:" followed by the digits of the handler's name, so
				// mn2397_Click reads "mn:2397". A handler copied without updating its literal
				// would open the same menu as the handler it came from.
				menu.Menu = brabevexOptions["mn:2397"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2398_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2398"] as BrabevexMenu;
				// brabevexOptions is looked up on each click and nothing is cached. If the entry
				// under "mn:2398" is replaced between two clicks, the second click opens the new
				// menu.
				menu.Open(this.Thread);
			}
		}
		public void mn2399_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2399"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2400_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2400"] as BrabevexMenu;
				// The method has no catch block. An exception from the lookup or from Open goes to
				// whoever raised the click, after Dispose has run on the menu thread.
				menu.Open(this.Thread);
			}
		}
		public void mn2401_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2401"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2402_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2402"] as BrabevexMenu;
				// The indexer is called inside the using body, after the BrabevexMenuThread
				// already exists. If the lookup for "mn:2402" throws, the instance just created is
				// still disposed on the way out.
				menu.Open(this.Thread);
			}
		}
		public void mn2403_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2403"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2404_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2404"] as BrabevexMenu;
				// The handler is public and ignores its arguments. A direct call such as
				// mn2404_Click(null, EventArgs.Empty) therefore behaves exactly like a real click.
				menu.Open(this.Thread);
			}
		}
		public void mn2405_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2405"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}

		public void mn2408_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2408"] as BrabevexMenu;
				// For mn2408_Click the traced path is: new BrabevexMenuThread, then
				// brabevexOptions["mn:2408"], then the as cast to BrabevexMenu, then
				// Open(this.Thread), then Dispose.
				menu.Open(this.Thread);
			}
		}
		public void mn2409_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2409"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2410_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2410"] as BrabevexMenu;
				// The handler returns void and reports nothing back, so a caller cannot tell from
				// here whether the menu under "mn:2410" opened.
				menu.Open(this.Thread);
			}
		}
		public void mn2411_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2411"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2412_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2412"] as BrabevexMenu;
				// Two quick clicks on this item build two separate BrabevexMenuThread objects.
				// Each is disposed at the end of its own using block, so the clicks do not share
				// an instance.
				menu.Open(this.Thread);
			}
		}
		public void mn2413_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2413"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2414_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2414"] as BrabevexMenu;
				// The digits in "mn:2414" are only part of a lookup string. Nothing in this method
				// parses them or compares them with the method name, so keeping the two in step is
				// up to whoever edits this file.
				menu.Open(this.Thread);
			}
		}
		public void mn2415_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2415"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2416_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2416"] as BrabevexMenu;
				// The menu thread is a local variable that never leaves the method. After the
				// using block ends, nothing in this handler refers to the disposed object.
				menu.Open(this.Thread);
			}
		}
		public void mn2417_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2417"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2418_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2418"] as BrabevexMenu;
				// If the entry under "mn:2418" is of a type other than BrabevexMenu, the as cast
				// gives no exception here. Any failure surfaces inside Open, or not at all,
				// depending on BrabevexMenuThread.
				menu.Open(this.Thread);
			}
		}
		public void mn2419_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2419"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}

		public void mn2422_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				// The key literal "mn:2422" and the name mn2422_Click are the only parts that
				// differ from the neighbouring handlers. The construction, assignment, open and
				// dispose steps are the same.
				menu.Menu = brabevexOptions["mn:2422"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}


		public void mn2423_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2423"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2424_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2424"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2425_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2425"] as BrabevexMenu;
				// The property is assigned directly from the lookup result and is not checked in
				// between, so what reaches Open is exactly the value the cast produced.
				menu.Open(this.Thread);
			}
		}
		public void mn2426_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2426"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2427_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2427"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2428_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2428"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2429_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2429"] as BrabevexMenu;
				// Open runs against the Thread member of the same SGE instance that holds
				// brabevexOptions. Both values therefore come from the same object, whichever
				// control invoked this handler.
				menu.Open(this.Thread);
			}
		}

		public void mn2430_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2430"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2431_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2431"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2432_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2432"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2433_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2433"] as BrabevexMenu;
				// To change which menu this item opens, edit the key literal. To change how it
				// opens, the steps here must stay in order: assigning Menu after Open would leave
				// Open without it.
				menu.Open(this.Thread);
			}
		}
		public void mn2434_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2434"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2435_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2435"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2436_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2436"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2437_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2437"] as BrabevexMenu;
				// Dispose runs after Open comes back. Anything Open keeps using after returning
				// would be working with an object that has already been disposed.
				menu.Open(this.Thread);
			}
		}
		public void mn2438_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2438"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2439_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2439"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}

		/// <summary>
		/// Handler for "mn:2440". Repeated clicks each build and dispose their own BrabevexMenuThread,
		/// so no state is kept between clicks.
		/// </summary>
		public void mn2440_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2440"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2441_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2441"] as BrabevexMenu;
				// Like mn2440_Click above, this handler keeps nothing between clicks. Each call
				// depends only on the current contents of "mn:2441" and on this.Thread.
				menu.Open(this.Thread);
			}
		}
		public void mn2442_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2442"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2443_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2443"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}

		public void mn2451_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2451"] as BrabevexMenu;
				// Apart from the key "mn:2451", this body is the same as every other handler in
				// the class, so a change to the shared pattern must be repeated in each handler.
				menu.Open(this.Thread);
			}
		}
		public void mn2452_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2452"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2453_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2453"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2454_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2454"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2455_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2455"] as BrabevexMenu;
				// Only "mn:2455" is read, so changes to other keys in brabevexOptions do not
				// affect this click.
				menu.Open(this.Thread);
			}
		}
		
		public void mn2457_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2457"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2458_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2458"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2459_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2459"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}

		public void mn2461_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2461"] as BrabevexMenu;
				// The using statement needs BrabevexMenuThread to implement IDisposable. Because
				// of that, disposal happens at the closing brace without an explicit call.
				menu.Open(this.Thread);
			}
		}
		public void mn2462_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2462"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2463_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2463"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2464_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2464"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2465_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2465"] as BrabevexMenu;
				// For mn2465_Click the value stored under "mn:2465" is read once per click and
				// passed through unchanged to the new menu thread.
				menu.Open(this.Thread);
			}
		}
		public void mn2466_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2466"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}

		public void mn2470_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2470"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2471_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2471"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2472_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2472"] as BrabevexMenu;
				// Nothing here checks that brabevexOptions or this.Thread is ready. The handler
				// assumes both are set up by the time the user can click.
				menu.Open(this.Thread);
			}
		}
		public void mn2473_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2473"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2474_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2474"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2475_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2475"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2476_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2476"] as BrabevexMenu;
				// The cast result is stored in menu.Menu once and is not read again before Open is
				// called.
				menu.Open(this.Thread);
			}
		}
		public void mn2477_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2477"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2478_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2478"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2479_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2479"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}

		public void mn2480_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2480"] as BrabevexMenu;
				// The sender parameter may be null or any object, and e may be any EventArgs.
				// Neither has an effect on the lookup of "mn:2480".
				menu.Open(this.Thread);
			}
		}
		public void mn2481_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2481"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2482_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2482"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2483_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2483"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}

		public void mn2485_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2485"] as BrabevexMenu;
				// Each click on this item repeats the full cycle of create, assign, open and
				// dispose, so the cost of building a BrabevexMenuThread is paid on every click.
				menu.Open(this.Thread);
			}
		}
		public void mn2486_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2486"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2487_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2487"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}

		public void mn2489_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2489"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2490_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2490"] as BrabevexMenu;
				// The key "mn:2490" is a string literal with no shared constant, so a search for
				// the literal is the way to find this handler from the options side.
				menu.Open(this.Thread);
			}
		}
		public void mn2491_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2491"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}

		public void mn2493_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2493"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2494_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2494"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2495_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2495"] as BrabevexMenu;
				// The order of steps is the same as in every handler: the lookup of "mn:2495"
				// happens before Open, and Dispose happens after Open.
				menu.Open(this.Thread);
			}
		}
		public void mn2496_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2496"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}

		public void mn2504_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				// Only "mn:2504" is read here. Other entries in brabevexOptions are untouched by this
				// click.
				menu.Menu = brabevexOptions["mn:2504"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}

		public void mn2505_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2505"] as BrabevexMenu;
				// If several keys held the same BrabevexMenu object, clicking their handlers would
				// hand that same object to different menu threads, one per click.
				menu.Open(this.Thread);
			}
		}
		public void mn2506_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2506"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2507_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2507"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2508_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2508"] as BrabevexMenu;
				menu.Open(this.Thread);
			}
		}
		public void mn2509_Click(object sender, EventArgs e){
			using(BrabevexMenuThread menu = new BrabevexMenuThread()){
				menu.Menu = brabevexOptions["mn:2509"] as BrabevexMenu;
				// mn2509_Click follows the same steps as the other handlers, reading "mn:2509" at
				// click time and disposing its own menu thread when the block ends.
				menu.Open(this.Thread);
			}
		}


    }
}
