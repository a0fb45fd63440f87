/*
 * Click handlers for the SGE client object, each of which opens one configured menu entry by its
 * number. Every handler takes the same path: it creates a fresh BrabevexMenuThread, looks up the
 * entry in brabevexOptions under the key "mn:" followed by the handler's number, stores the result
 * in the thread object's Menu property, and then calls Open with the inherited Thread. The using
 * block disposes the thread object once Open returns or throws. The handlers only read
 * brabevexOptions and base.Thread and never change them. No handler depends on another having run,
 * so they can be invoked in any order.
 */
using System;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client;
using Brabevex.Client.Data;
using Brabevex.Collections;


namespace PelsaZa.SGE.Aplicacao
{
	/// <summary>
	///  Aplicacao BRABEVEX Client
	/// </summary>
	public partial class SGE : BrabevexClientObject, IBrabevexMain
	{
		#region Métodos auto gerados
		#region mn1159_Click
		/// <summary>
		/// The signature matches System.EventHandler, so this method can be attached to a Click
		/// event with +=. Neither sender nor e is read, so every source that raises it opens the
		/// same entry.
		/// </summary>
		public void mn1159_Click(object sender, System.EventArgs e) 
		{
			// A new BrabevexMenuThread is created on each click, so nothing from an earlier click
			// carries over. The using block calls Dispose when the block exits, whether Open
			// returns or throws.
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				// The key must match the handler's own number, here 1159, or the click opens
				// another entry. If the stored value is not a BrabevexMenu, the as cast yields null
				// rather than throwing.
				menuThread.Menu			 = brabevexOptions[ "mn:1159" ] as BrabevexMenu;
				// Open receives only the thread, so the menu reaches it solely through the Menu
				// property set on the line above. Swapping these two lines would call Open before
				// Menu is assigned.
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1159_Click

		#region mn1160_Click
		/// <summary>
		/// This is the key rule worked through: mn1160 looks up "mn:1160", which is the literal
		/// "mn:" followed by the same digits as the method name, with no padding or separator.
		/// </summary>
		public void mn1160_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				// The lookup sits inside the using block, so if indexing brabevexOptions throws,
				// the menu thread that was already constructed is still disposed before the
				// exception leaves the handler.
				menuThread.Menu			 = brabevexOptions[ "mn:1160" ] as BrabevexMenu;
				// base.Thread reads the member inherited from BrabevexClientObject. The base
				// qualifier keeps that binding even if SGE itself declares a member named Thread.
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1160_Click

		#region mn1161_Click
		/// <summary>
		/// The method is public, so code can call it directly, for example mn1161_Click(null,
		/// EventArgs.Empty). Since neither argument is used, that does exactly what a menu click
		/// does.
		/// </summary>
		public void mn1161_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1161" ] as BrabevexMenu;
				// No exception is caught here. Anything thrown by Open passes to whoever raised
				// the Click, after Dispose has run.
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1161_Click

		#region mn1162_Click
		/// <summary>
		/// Opens menu entry "mn:1162"; a non-BrabevexMenu value under this key leaves Menu null.
		/// </summary>
		public void mn1162_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1162" ] as BrabevexMenu;
				// Open is called synchronously. The code that raised the event regains control
				// only after Open returns and the closing brace has disposed the menu thread.
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1162_Click

		#region mn1164_Click
		/// <summary>
		/// The handler itself keeps no reference to the menu thread beyond the using block. Its
		/// local variable goes out of scope when the click completes.
		/// </summary>
		public void mn1164_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				// brabevexOptions is only read here. The handlers never add, remove or replace
				// entries, so this key yields whatever that collection holds at the moment of the
				// click.
				menuThread.Menu			 = brabevexOptions[ "mn:1164" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1164_Click

		#region mn1166_Click
		/// <summary>
		/// Clicking twice runs the whole sequence twice with two separate menu thread objects. No
		/// flag or check in this handler prevents a second click from opening the same entry again.
		/// </summary>
		public void mn1166_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1166" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1166_Click

		#region mn1167_Click
		public void mn1167_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1167" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1167_Click

		#region mn1168_Click
		/// <summary>
		/// The method name and the string key are two separate spellings of 1168. Renaming one
		/// without the other still compiles, because the key is an ordinary string that the
		/// compiler does not relate to the name.
		/// </summary>
		public void mn1168_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1168" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1168_Click

		#region mn1173_Click
		public void mn1173_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1173" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1173_Click

		#region mn1174_Click
		/// <summary>
		/// A variable declared in a using statement is read-only inside the block. menuThread
		/// therefore cannot be reassigned to another object between the Menu assignment and the
		/// call to Open.
		/// </summary>
		public void mn1174_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1174" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1174_Click

		#region mn1175_Click
		public void mn1175_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1175" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1175_Click

		#region mn1176_Click
		public void mn1176_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1176" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1176_Click

		#region mn1184_Click
		/// <summary>
		/// The key is a compile-time constant, so the entry this handler opens is fixed in code.
		/// Pointing the handler at a different entry means changing the literal itself.
		/// </summary>
		public void mn1184_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1184" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1184_Click

		#region mn1185_Click
		public void mn1185_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1185" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1185_Click

		#region mn1187_Click
		public void mn1187_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1187" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1187_Click

		#region mn1189_Click
		/// <summary>
		/// The steps run in a fixed order: construct, look up and assign Menu, call Open, then
		/// Dispose. Disposal happens at the closing brace of the using block, not at the end of the
		/// method.
		/// </summary>
		public void mn1189_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1189" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1189_Click

		#region mn1190_Click
		public void mn1190_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1190" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1190_Click

		#region mn1191_Click
		public void mn1191_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1191" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1191_Click

		#region mn1193_Click
		/// <summary>
		/// Any control whose Click should open entry 1193 can subscribe this method. The handler
		/// does not inspect which control or menu item raised the event.
		/// </summary>
		public void mn1193_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1193" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1193_Click

		#region mn1195_Click
		public void mn1195_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1195" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1195_Click

		#region mn1196_Click
		public void mn1196_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1196" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1196_Click

		#region mn1198_Click
		/// <summary>
		/// A click traced through: new menu thread, then brabevexOptions["mn:1198"] cast to
		/// BrabevexMenu, then stored in Menu, then Open(base.Thread), then Dispose at the closing
		/// brace.
		/// </summary>
		public void mn1198_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1198" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1198_Click

		#region mn1199_Click
		public void mn1199_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1199" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1199_Click

		#region mn1200_Click
		public void mn1200_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1200" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1200_Click

		#region mn1201_Click
		/// <summary>
		/// The region name, the method name and the key all carry the same number. Keeping the
		/// three aligned means a search for 1201 finds the region, the handler and the key
		/// together.
		/// </summary>
		public void mn1201_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1201" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1201_Click

		#region mn1202_Click
		public void mn1202_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1202" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1202_Click

		#region mn1203_Click
		public void mn1203_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1203" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1203_Click

		#region mn1204_Click
		/// <summary>
		/// The as operator checks the type at run time without throwing. A stored value whose type
		/// derives from BrabevexMenu is therefore accepted and assigned as it is.
		/// </summary>
		public void mn1204_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1204" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1204_Click

		#region mn1205_Click
		public void mn1205_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1205" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1205_Click

		#region mn1208_Click
		public void mn1208_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1208" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1208_Click

		#region mn1220_Click
		/// <summary>
		/// Every handler reads base.Thread at click time rather than caching it. A change to that
		/// property between clicks is seen by the next click.
		/// </summary>
		public void mn1220_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1220" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1220_Click

		#region mn1221_Click
		public void mn1221_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1221" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1221_Click

		#region mn1222_Click
		public void mn1222_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1222" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1222_Click

		#region mn1223_Click
		/// <summary>
		/// brabevexOptions is also read at click time. An entry stored under "mn:1223" after this
		/// object is set up is picked up by the next click.
		/// </summary>
		public void mn1223_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1223" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1223_Click

		#region mn1225_Click
		public void mn1225_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1225" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1225_Click

		#region mn1226_Click
		public void mn1226_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1226" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1226_Click

		#region mn1227_Click
		/// <summary>
		/// The method returns nothing. The caller learns that the entry failed to open only if an
		/// exception propagates out of the handler.
		/// </summary>
		public void mn1227_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1227" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1227_Click

		#region mn1228_Click
		public void mn1228_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1228" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1228_Click

		#region mn1233_Click
		public void mn1233_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1233" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1233_Click

		#region mn1234_Click
		/// <summary>
		/// Dispose runs before the handler returns. Any new work that needs the menu thread belongs
		/// inside the using block, before or after Open, not after the closing brace.
		/// </summary>
		public void mn1234_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1234" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1234_Click

		#region mn1235_Click
		public void mn1235_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1235" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1235_Click

		#region mn1237_Click
		public void mn1237_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1237" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1237_Click

		#region mn1239_Click
		/// <summary>
		/// An extra step that must happen before the entry opens goes between the Menu assignment
		/// and Open. At that point the menu thread is still live and Menu is already set.
		/// </summary>
		public void mn1239_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1239" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1239_Click

		#region mn1241_Click
		public void mn1241_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1241" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1241_Click

		#region mn1242_Click
		public void mn1242_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1242" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1242_Click

		#region mn1243_Click
		/// <summary>
		/// These methods hold no mutable state of their own. They can be subscribed to several
		/// controls at once without affecting each other.
		/// </summary>
		public void mn1243_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1243" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1243_Click

		#region mn1244_Click
		public void mn1244_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1244" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1244_Click

		#region mn1246_Click
		public void mn1246_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1246" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1246_Click

		#region mn1248_Click
		/// <summary>
		/// The using statement requires BrabevexMenuThread to implement IDisposable. That is why
		/// each handler can rely on the closing brace for cleanup.
		/// </summary>
		public void mn1248_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1248" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1248_Click

		#region mn1250_Click
		public void mn1250_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1250" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1250_Click

		#region mn1251_Click
		public void mn1251_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1251" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1251_Click

		#region mn1253_Click
		/// <summary>
		/// The using block works as a try/finally. If Dispose itself throws, its exception replaces
		/// any exception Open was throwing.
		/// </summary>
		public void mn1253_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1253" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1253_Click

		#region mn1254_Click
		public void mn1254_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1254" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1254_Click

		#region mn1255_Click
		public void mn1255_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1255" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1255_Click

		#region mn1256_Click
		/// <summary>
		/// Like every handler here, this one passes no argument to Open other than base.Thread. The
		/// choice of entry is carried entirely by the Menu property.
		/// </summary>
		public void mn1256_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1256" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1256_Click

		#region mn1257_Click
		public void mn1257_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1257" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1257_Click

		#region mn1258_Click
		public void mn1258_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1258" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1258_Click

		#region mn126_Click
		/// <summary>
		/// The key here is "mn:126", with three digits. It is not "mn:1260" or "mn:1261". This
		/// handler sits between mn1258 and mn1261 because the names are ordered as text, and in
		/// text order "126" comes after "1258".
		/// </summary>
		public void mn126_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:126" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn126_Click

		#region mn1261_Click
		/// <summary>
		/// Where a region sits among its neighbours has no effect at run time. Only the key string
		/// and the event the method is attached to decide what a click opens.
		/// </summary>
		public void mn1261_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1261" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1261_Click

		#region mn1262_Click
		public void mn1262_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1262" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1262_Click

		#region mn1264_Click
		public void mn1264_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1264" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1264_Click

		#region mn1266_Click
		/// <summary>
		/// The cast is applied to the indexer's result before the assignment. Menu therefore only
		/// ever receives a BrabevexMenu or null, never a value of some other type.
		/// </summary>
		public void mn1266_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1266" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1266_Click

		#region mn1267_Click
		public void mn1267_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1267" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1267_Click

		#region mn1269_Click
		public void mn1269_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1269" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1269_Click

		#region mn1271_Click
		/// <summary>
		/// Nothing in this handler depends on the entry's content. The same code opens a submenu or
		/// any other BrabevexMenu stored under "mn:1271".
		/// </summary>
		public void mn1271_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1271" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1271_Click

		#region mn1272_Click
		public void mn1272_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1272" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1272_Click

		#region mn1273_Click
		public void mn1273_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1273" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1273_Click

		#region mn1274_Click
		/// <summary>
		/// The handler does not test whether the key exists before reading it. What a lookup of an
		/// absent "mn:1274" produces depends on the brabevexOptions indexer.
		/// </summary>
		public void mn1274_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1274" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1274_Click

		#region mn1276_Click
		public void mn1276_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1276" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1276_Click

		#region mn1280_Click
		public void mn1280_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1280" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1280_Click

		#region mn1284_Click
		/// <summary>
		/// The handlers for 1284, 1285 and 1286 are identical apart from the number. A change to
		/// how entries are opened has to be made in each handler separately.
		/// </summary>
		public void mn1284_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1284" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1284_Click

		#region mn1285_Click
		public void mn1285_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1285" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1285_Click

		#region mn1286_Click
		public void mn1286_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1286" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1286_Click

		#region mn1289_Click
		/// <summary>
		/// sender and e are accepted only to fit the delegate signature. Passing null for both is
		/// harmless here, because neither is dereferenced.
		/// </summary>
		public void mn1289_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1289" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1289_Click

		#region mn1290_Click
		public void mn1290_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1290" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1290_Click

		#region mn1291_Click
		public void mn1291_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1291" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1291_Click

		#region mn1292_Click
		/// <summary>
		/// Only one menu thread exists per call. It is constructed on entry, given this entry as
		/// its Menu, opened, and disposed before the method ends.
		/// </summary>
		public void mn1292_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1292" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1292_Click

		#region mn1293_Click
		public void mn1293_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1293" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1293_Click

		#region mn1294_Click
		public void mn1294_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1294" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1294_Click

		#region mn1296_Click
		/// <summary>
		/// The handler runs on whichever thread raises the event and calls Open on that same
		/// thread. base.Thread is passed to Open as an argument; the handler does not switch to it.
		/// </summary>
		public void mn1296_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1296" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1296_Click

		#region mn1297_Click
		public void mn1297_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1297" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1297_Click

		#region mn1299_Click
		public void mn1299_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1299" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1299_Click

		#region mn1300_Click
		/// <summary>
		/// The menu thread is local to each handler call. Two handlers run one after the other each
		/// work with their own object and cannot see each other's Menu.
		/// </summary>
		public void mn1300_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1300" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1300_Click

		#region mn1302_Click
		public void mn1302_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1302" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1302_Click

		#region mn1303_Click
		public void mn1303_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1303" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1303_Click

		#region mn1304_Click
		/// <summary>
		/// Like the others, this handler writes nothing back to brabevexOptions or to the base
		/// class. The only effects of a click are whatever Open and Dispose do.
		/// </summary>
		public void mn1304_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1304" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1304_Click

		#region mn1307_Click
		public void mn1307_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				menuThread.Menu			 = brabevexOptions[ "mn:1307" ] as BrabevexMenu;
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1307_Click

		#region mn1308_Click
		/// <summary>
		/// A new entry follows the same shape: a region, a public handler with EventHandler's
		/// signature, a key made of "mn:" plus the number, and the same using block around the Menu
		/// assignment and Open.
		/// </summary>
		public void mn1308_Click(object sender, System.EventArgs e) 
		{
			using(BrabevexMenuThread menuThread = new BrabevexMenuThread())
			{
				// "mn:1308" ties this handler to its entry. It must stay in step with the method
				// name, for the reason given on the first handler.
				menuThread.Menu			 = brabevexOptions[ "mn:1308" ] as BrabevexMenu;
				// When this call returns, the closing brace disposes the menu thread and the click
				// is finished.
				menuThread.Open(base.Thread);
			}
		}
		#endregion mn1308_Click
		#endregion Métodos auto gerados
	}
}
