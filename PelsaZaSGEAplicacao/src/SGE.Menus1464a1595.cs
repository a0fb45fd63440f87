/*
 * Opens application menus in response to clicks. Every public handler reads the entry stored in
 * brabevexOptions under a fixed "mn:" key matching its own number, casts it to BrabevexMenu, and
 * passes it to a new BrabevexMenuThread that is opened on this object's Thread and then disposed.
 * The handlers keep no state of their own: brabevexOptions and Thread belong to the rest of the
 * partial SGE class and are read fresh on each click. No handler calls another or needs another to
 * have run first, so they can be attached in any order. Handlers appear in text order of their
 * numbers, which is why mn149, mn153 and mn155 sit among the four-digit ones.
 */
using System;
using Brabevex.Client;
using Brabevex.Client.Component;

namespace PelsaZa.SGE.Aplicacao
{
    public partial class SGE : BrabevexClientObject, IBrabevexMain
    {
		#region mn1464
		/// <summary>
		/// Every handler here follows one pattern. It looks up the entry stored under "mn:" plus
		/// the number in the method name, hands it to a fresh BrabevexMenuThread, and opens it on this
		/// object's Thread. The (object, EventArgs) signature lets it be attached as an ordinary
		/// Windows Forms Click handler.
		/// </summary>
		public void mn1464_Click(object sender, EventArgs e)
		{
			// The using block disposes the BrabevexMenuThread as soon as Open returns, and also when
			// Open throws. Each click builds its own instance, so none is reused between clicks.
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				// The "as" cast yields null instead of throwing when the stored option is not a
				// BrabevexMenu. A wrong type under this key therefore reaches Open as a null Menu
				// rather than failing at this line.
				openMenu.Menu = brabevexOptions["mn:1464"] as BrabevexMenu;
				// Menu is set on the line above before Open runs, so the instance already holds
				// its menu when it is opened. The lookup and cast happen on whichever thread
				// raised the click, and only Open is handed this.Thread.
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1465
		/// <summary>
		/// The number 1465 appears in the method name, the region name and the key. A copy of this
		/// handler made for a new item needs all three changed, or its click opens the menu stored
		/// for 1465.
		/// </summary>
		public void mn1465_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1465"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1467
		/// <summary>
		/// Attaching this one handler to two controls makes both of them open the entry under
		/// "mn:1467". The key is fixed in the method and is not taken from the sender.
		/// </summary>
		public void mn1467_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1467"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1468
		public void mn1468_Click(object sender, EventArgs e)
		{
			// If the BrabevexMenuThread constructor throws, the using block has nothing to
			// dispose, and the exception leaves this handler before "mn:1468" is ever looked up.
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1468"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1469
		public void mn1469_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				// If reading brabevexOptions["mn:1469"] throws, the exception is raised inside the
				// using block, so the instance created just above is still disposed before the
				// exception propagates.
				openMenu.Menu = brabevexOptions["mn:1469"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1470
		public void mn1470_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1470"] as BrabevexMenu;
				// Any exception from Open is not caught here. It propagates to whatever raised the
				// click, after the using block has disposed the instance.
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1471
		/// <summary>
		/// Worked example: a click on the item wired here builds the key "mn:" + "1471" =
		/// "mn:1471", reads that entry, and hands the cast result to Open.
		/// </summary>
		public void mn1471_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1471"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1472
		public void mn1472_Click(object sender, EventArgs e)
		{
			// A fresh BrabevexMenuThread for 1472 means no Menu value set during an earlier click
			// can carry over into this one.
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1472"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1473
		public void mn1473_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				// The as cast keeps any object whose type is BrabevexMenu or derives from it, so a
				// subclass stored under "mn:1473" is passed on unchanged.
				openMenu.Menu = brabevexOptions["mn:1473"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1474
		/// <summary>
		/// Because mn1474_Click is public, it can be called from code as well as attached to an
		/// event. Either way it performs the same lookup of "mn:1474".
		/// </summary>
		public void mn1474_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1474"] as BrabevexMenu;
				// this.Thread is read at the moment of this call, so if the object's Thread
				// changes between clicks, the next click on 1474 uses the new value.
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1475
		/// <summary>
		/// The handlers from 1475 through 1483 differ only in the number carried by the name,
		/// region and key. A change to the shared pattern has to be repeated in each of them.
		/// </summary>
		public void mn1475_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1475"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1476
		public void mn1476_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1476"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1477
		/// <summary>
		/// Clicking 1477 twice in a row repeats the whole cycle each time: a new lookup of
		/// "mn:1477", a new instance, a new Open call and a new disposal.
		/// </summary>
		public void mn1477_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1477"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1478
		/// <summary>
		/// The instance for 1478 is disposed only after Open returns or throws, never between
		/// setting Menu and calling Open.
		/// </summary>
		public void mn1478_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1478"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1479
		public void mn1479_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1479"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1480
		/// <summary>
		/// The literal "mn:1480" is the only link between this handler and its menu, so renaming
		/// the method does not change which entry it reads.
		/// </summary>
		public void mn1480_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1480"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1481
		/// <summary>
		/// mn1481 and mn1482 read neighbouring keys, but nothing here relates them. Each lookup is
		/// made on its own, regardless of the other.
		/// </summary>
		public void mn1481_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1481"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1482
		public void mn1482_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1482"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1483
		/// <summary>
		/// For 1483, the entry is fetched and cast in a single expression. The result is held only
		/// in the Menu property of this short-lived instance.
		/// </summary>
		public void mn1483_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1483"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1486
		/// <summary>
		/// The number 1486 follows 1483 directly, because handlers are listed by their numbers and
		/// there is no handler here for the numbers in between.
		/// </summary>
		public void mn1486_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1486"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1487
		/// <summary>
		/// As with every handler here, the key "mn:1487" is spelled out in full rather than built
		/// from the method name at run time.
		/// </summary>
		public void mn1487_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1487"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1488
		/// <summary>
		/// Re-pointing this item to another menu means editing the key "mn:1488" here, or changing
		/// what brabevexOptions holds under that key.
		/// </summary>
		public void mn1488_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1488"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1489
		/// <summary>
		/// Worked example: the key for this handler is "mn:1489". A click reads that entry and then
		/// opens it on this.Thread.
		/// </summary>
		public void mn1489_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1489"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn149
		/// <summary>
		/// This handler sits between mn1489 and mn1492 only because of text ordering. Its key
		/// "mn:149" is a separate three-digit literal and has nothing to do with the four-digit
		/// keys beside it.
		/// </summary>
		public void mn149_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:149"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1492
		/// <summary>
		/// The handler for 1492 follows mn149 in the listing. Its key "mn:1492" has four digits,
		/// like most keys in this file.
		/// </summary>
		public void mn1492_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1492"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1493
		/// <summary>
		/// The menu for 1493 is opened through a new instance on every click, so no Open call here
		/// ever reuses an earlier BrabevexMenuThread.
		/// </summary>
		public void mn1493_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1493"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1495
		public void mn1495_Click(object sender, EventArgs e)
		{
			// The wrapper for 1495 is created before the lookup below. That places the lookup
			// inside the using block, so the wrapper is disposed even if the lookup fails.
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				// Whatever brabevexOptions returns under this key is read at click time, not when the
				// handler is attached. A change to the stored option therefore takes effect on the
				// next click.
				openMenu.Menu = brabevexOptions["mn:1495"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1496
		/// <summary>
		/// When moving this handler, take "mn:1496" with it. The method holds no other reference to
		/// the menu it opens.
		/// </summary>
		public void mn1496_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1496"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1499
		/// <summary>
		/// Worked example: the key here is "mn:1499". The next handler jumps to 1505, because no
		/// handler is listed for the numbers between them.
		/// </summary>
		public void mn1499_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1499"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1505
		/// <summary>
		/// Handlers from 1505 through 1511 share the same steps; only the four-digit number in the
		/// key differs.
		/// </summary>
		public void mn1505_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1505"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1506
		public void mn1506_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				// Menu for 1506 receives whatever the cast produced, before Open is called on the
				// next line.
				openMenu.Menu = brabevexOptions["mn:1506"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1507
		/// <summary>
		/// The key "mn:1507" is compared with nothing else here. The handler reads that single
		/// entry and opens it.
		/// </summary>
		public void mn1507_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1507"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1508
		public void mn1508_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1508"] as BrabevexMenu;
				// The thread passed to Open for 1508 is this object's Thread, not a thread created
				// by this handler.
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1509
		/// <summary>
		/// Attaching mn1509_Click more than once to the same event runs the whole sequence once per
		/// attachment, each time with a separate instance.
		/// </summary>
		public void mn1509_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1509"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1510
		public void mn1510_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1510"] as BrabevexMenu;
				// An exception thrown by Open for 1510 reaches the caller only after the instance
				// has been disposed.
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1511
		/// <summary>
		/// Worked example: the key here is "mn:1511", and the next handler is 1514, because no
		/// handler is listed for 1512 or 1513.
		/// </summary>
		public void mn1511_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1511"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1514
		public void mn1514_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				// The as cast for "mn:1514" succeeds only when the stored entry's type is
				// BrabevexMenu or derives from it.
				openMenu.Menu = brabevexOptions["mn:1514"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1516
		/// <summary>
		/// The handlers for 1516, 1517 and 1518 follow one another, and each reads only its own
		/// key.
		/// </summary>
		public void mn1516_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1516"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1517
		public void mn1517_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				// The cast result for 1517 is assigned directly, so no local variable keeps the
				// menu beyond this block.
				openMenu.Menu = brabevexOptions["mn:1517"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1518
		/// <summary>
		/// If the entry under "mn:1518" is replaced between two clicks, the second click opens the
		/// replacement, because each click performs a new lookup.
		/// </summary>
		public void mn1518_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1518"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1521
		/// <summary>
		/// The handler for 1521 follows the same create, assign, open and dispose order as the
		/// others. Changing that order here alone would make it differ from the rest.
		/// </summary>
		public void mn1521_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1521"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1523
		/// <summary>
		/// Worked example: the key here is "mn:1523", and the next handler is 1526.
		/// </summary>
		public void mn1523_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1523"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1526
		/// <summary>
		/// The handlers for 1526 through 1529 form a run of consecutive numbers, each with its own
		/// key and its own instance per click.
		/// </summary>
		public void mn1526_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1526"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1527
		public void mn1527_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1527"] as BrabevexMenu;
				// Open for 1527 is called exactly once per click, always after Menu has been
				// assigned.
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1528
		public void mn1528_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1528"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1529
		/// <summary>
		/// The last four-digit handler before mn153 in text order is this one, for "mn:1529".
		/// </summary>
		public void mn1529_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1529"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn153
		/// <summary>
		/// mn153 comes after mn1529 because "153" sorts after "1529" as text. The key read is
		/// exactly "mn:153", with three digits.
		/// </summary>
		public void mn153_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:153"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1531
		/// <summary>
		/// The handler for 1531 resumes the four-digit keys after mn153, reading "mn:1531".
		/// </summary>
		public void mn1531_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1531"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1532
		/// <summary>
		/// The handlers for 1532 through 1535 run consecutively. Each still creates and disposes
		/// its own BrabevexMenuThread.
		/// </summary>
		public void mn1532_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1532"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1533
		public void mn1533_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1533"] as BrabevexMenu;
				// this.Thread for 1533 is read when Open is called, after the lookup and cast have
				// finished.
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1534
		public void mn1534_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1534"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1535
		/// <summary>
		/// Worked example: the key here is "mn:1535", and the next handler is 1538.
		/// </summary>
		public void mn1535_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1535"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1538
		/// <summary>
		/// Binding this handler to a second control would make both open the menu stored under
		/// "mn:1538".
		/// </summary>
		public void mn1538_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1538"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1539
		public void mn1539_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				// The cast for "mn:1539" happens before the value reaches the Menu property, so
				// that property only ever receives a BrabevexMenu reference or null.
				openMenu.Menu = brabevexOptions["mn:1539"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1540
		/// <summary>
		/// The handler for 1540 is followed by 1542, because no handler is listed for 1541.
		/// </summary>
		public void mn1540_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1540"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1542
		public void mn1542_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1542"] as BrabevexMenu;
				// Open for 1542 runs inside the using block, so disposal waits until Open has
				// returned.
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1543
		/// <summary>
		/// The handlers for 1543 through 1547 are consecutive and independent. None reads another's
		/// key.
		/// </summary>
		public void mn1543_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1543"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1544
		public void mn1544_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				// For 1544, the lookup, cast and assignment happen in one statement, before any
				// call to Open.
				openMenu.Menu = brabevexOptions["mn:1544"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1545
		public void mn1545_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1545"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1546
		/// <summary>
		/// The handler for 1546 can be invoked directly from code, because it is public and needs
		/// nothing set up beyond this object.
		/// </summary>
		public void mn1546_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1546"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1547
		public void mn1547_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				// For 1547, this is the last consecutive key before the jump to 1549.
				openMenu.Menu = brabevexOptions["mn:1547"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1549
		/// <summary>
		/// Worked example: the key here is "mn:1549". The next handler, mn155, follows it in text
		/// order, because "155" sorts after "1549".
		/// </summary>
		public void mn1549_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1549"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn155
		/// <summary>
		/// mn155 comes after mn1549 and before mn1550 because the handlers are ordered as text. Its
		/// key "mn:155" is a separate three-digit literal.
		/// </summary>
		public void mn155_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:155"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1550
		/// <summary>
		/// The handler for 1550 resumes the four-digit keys directly after mn155.
		/// </summary>
		public void mn1550_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1550"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1551
		public void mn1551_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				// A failure while reading "mn:1551" still leads to disposal of the instance
				// created above, because it occurs inside the using block.
				openMenu.Menu = brabevexOptions["mn:1551"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1552
		/// <summary>
		/// The handler for 1552 is followed by 1559, because no handler is listed for the numbers
		/// between them.
		/// </summary>
		public void mn1552_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1552"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1559
		public void mn1559_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1559"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1560
		/// <summary>
		/// The handlers for 1560 through 1563 run consecutively, each reading only its own literal
		/// key.
		/// </summary>
		public void mn1560_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1560"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1561
		public void mn1561_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1561"] as BrabevexMenu;
				// Open for 1561 receives this.Thread as it is at this click; nothing here stores
				// it for later clicks.
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1562
		public void mn1562_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1562"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1563
		/// <summary>
		/// Worked example: the key here is "mn:1563", and the next handler is 1566.
		/// </summary>
		public void mn1563_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1563"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1566
		public void mn1566_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				// The entry under "mn:1566" is read once per click and is not cached in a field,
				// so no state is left behind between clicks.
				openMenu.Menu = brabevexOptions["mn:1566"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1567
		/// <summary>
		/// Renaming this method would leave its key "mn:1567" unchanged. The key alone decides
		/// which menu opens.
		/// </summary>
		public void mn1567_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1567"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1572
		/// <summary>
		/// The handlers for 1572 through 1575 follow one another, and each keeps the same step
		/// order.
		/// </summary>
		public void mn1572_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1572"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1573
		public void mn1573_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1573"] as BrabevexMenu;
				// Disposal of the instance for 1573 follows Open without any other step in
				// between.
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1574
		public void mn1574_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1574"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1575
		/// <summary>
		/// If the constructor for 1575 succeeds but the lookup throws, the using block still
		/// disposes the new instance.
		/// </summary>
		public void mn1575_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1575"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1577
		/// <summary>
		/// The handlers for 1577 through 1580 are consecutive. Each click on any of them builds its
		/// own wrapper.
		/// </summary>
		public void mn1577_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1577"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1578
		public void mn1578_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				// The Menu value for 1578 is set once and is not changed again before Open is
				// called.
				openMenu.Menu = brabevexOptions["mn:1578"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1579
		public void mn1579_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1579"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1580
		/// <summary>
		/// Worked example: the key here is "mn:1580", and the next handler is 1583.
		/// </summary>
		public void mn1580_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1580"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1583
		public void mn1583_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				// The lookup for "mn:1583" happens on the thread that raised the click, before
				// Open hands the work to this.Thread.
				openMenu.Menu = brabevexOptions["mn:1583"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1586
		/// <summary>
		/// The handlers for 1586 and 1587 form a pair of consecutive keys, each read independently.
		/// </summary>
		public void mn1586_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1586"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1587
		public void mn1587_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1587"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1590
		/// <summary>
		/// The handlers for 1590 and 1591 are consecutive, and each opens only the entry under its
		/// own key.
		/// </summary>
		public void mn1590_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1590"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1591
		public void mn1591_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1591"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1594
		/// <summary>
		/// The handlers for 1594 and 1595 close the listing. Both follow the same create, assign,
		/// open and dispose order.
		/// </summary>
		public void mn1594_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1594"] as BrabevexMenu;
				openMenu.Open(this.Thread);
			}
		}
		#endregion

		#region mn1595
		/// <summary>
		/// This is the last handler in the listing. Its key "mn:1595" is the highest number here.
		/// </summary>
		public void mn1595_Click(object sender, EventArgs e)
		{
			using (BrabevexMenuThread openMenu = new BrabevexMenuThread())
			{
				openMenu.Menu = brabevexOptions["mn:1595"] as BrabevexMenu;
				// As in every handler above, Open is the final step. After it returns or throws,
				// the using block disposes the instance for 1595.
				openMenu.Open(this.Thread);
			}
		}
		#endregion

    }
}
