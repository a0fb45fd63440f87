/*
 * Maps menu clicks on the SGE object to the opening of configured menus. Every handler takes the
 * same three steps: it builds a new BrabevexMenuThread, looks up a BrabevexMenu in brabevexOptions
 * under the key "mn:" followed by the number in the handler's name, and passes this object's
 * Thread to Open. The using block disposes each menu thread when Open returns or throws. The
 * handlers share only brabevexOptions and Thread, read again on every call, and keep no state of
 * their own between clicks.
 */
using System;
using Brabevex.Client;
using Brabevex.Client.Component;
using System.Windows.Forms;
using Brabevex.Collections;

namespace PelsaZa.SGE.Aplicacao
{
public partial class SGE: BrabevexClientObject, IBrabevexMain
{
	/// <summary>
	/// The signature matches System.EventHandler, so the method can be attached to any event of
	/// that delegate type. Neither sender nor e is read, so the same menu opens whichever control
	/// raised the event.
	/// </summary>
	public void mn667_Click(object sender, EventArgs e)
	{
		// The using statement calls Dispose on newThread when the block ends, whether Open returns
		// normally or throws, so each click's menu thread object is disposed before the handler
		// returns.
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			// The "as" cast gives null, not an exception, when the stored option is some type
			// other than BrabevexMenu. Open then runs with a null Menu, so a wrongly typed entry
			// shows up inside the menu thread rather than here.
			newThread.Menu = this.brabevexOptions["mn:667"] as BrabevexMenu;
			// Menu is assigned before Open is called, so the chosen entry is already on the object
			// when Open starts. Exceptions from Open are not caught here: they leave through the
			// using block, after Dispose, to whatever raised the click.
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// The key "mn:668" must match an entry in brabevexOptions. The handler name only links it to the
	/// control that raises the click.
	/// </summary>
	public void mn668_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			// Worked example: mn668_Click reads "mn:668". The key is a string literal, separate
			// from the method name. Renaming the method leaves the lookup unchanged, and a copied
			// handler whose literal is not edited opens the menu of the handler it was copied
			// from.
			newThread.Menu = this.brabevexOptions["mn:668"] as BrabevexMenu;
			// This uses the same order as mn667_Click: assign Menu, call Open, then Dispose on
			// leaving the block.
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// Each handler stands alone. Adding a menu means adding a method of this shape with its own
	/// key and attaching it to an event of EventHandler type.
	/// </summary>
	public void mn671_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			// A fresh BrabevexMenuThread is created on every click, so repeated clicks each open
			// their own instance. Nothing here reuses or checks for one that is already open.
			newThread.Menu = this.brabevexOptions["mn:671"] as BrabevexMenu;
			// newThread is a local, so once the using block ends this method holds no reference to
			// it.
			newThread.Open(this.Thread);
		}
	}

	public void mn672_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:672"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// Keys "mn:673" through "mn:676" are consecutive numbers, but each handler still does its own
	/// lookup. No shared table maps handlers to keys.
	/// </summary>
	public void mn673_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:673"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn674_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:674"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn675_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:675"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn676_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:676"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn678_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			// Like the other handlers, this one does no checking of its own. Whatever brabevexOptions
			// returns for "mn:678" is cast and handed to the thread unchanged.
			newThread.Menu = this.brabevexOptions["mn:678"] as BrabevexMenu;
			// Open receives this.Thread as it stands at the moment of the click. If Thread is
			// changed between clicks, the next click passes the new value.
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// The numbers jump from 678 to 688. Nothing here iterates over a range of keys, so gaps in the
	/// numbering have no effect on any handler.
	/// </summary>
	public void mn688_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:688"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn691_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:691"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn692_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:692"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// If brabevexOptions yields null for "mn:694", the as cast also yields null, so Menu is set to
	/// null in the same way as for a wrongly typed entry.
	/// </summary>
	public void mn694_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:694"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn695_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:695"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn696_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:696"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// The brabevexOptions lookup runs inside the using block. If the indexer throws, newThread is
	/// still disposed and Open is never called.
	/// </summary>
	public void mn697_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:697"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn698_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:698"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// Because sender and e are never read, the method can also be called directly, for example
	/// mn702_Click(null, EventArgs.Empty). This opens the "mn:702" menu exactly as a click would.
	/// </summary>
	public void mn702_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:702"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn718_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:718"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn733_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:733"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn739_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:739"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn740_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:740"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// The key is "mn:75", written without padding. The lookup matches this exact string, so
	/// "mn:075" would be a different key and would not reach this entry.
	/// </summary>
	public void mn75_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:75"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// mn753 follows mn75 because the handlers are ordered by the text of their numbers, not by
	/// numeric value. Anyone looking for mn75 by numeric order will not find it near the other
	/// two-digit numbers.
	/// </summary>
	public void mn753_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:753"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn754_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:754"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn756_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:756"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn757_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:757"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// The handler returns void and reports nothing back, so the caller cannot tell whether a menu
	/// was found or opened.
	/// </summary>
	public void mn758_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:758"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn766_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:766"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn772_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:772"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn776_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:776"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// The cast result is assigned directly, so Menu receives either a BrabevexMenu reference or
	/// null, never an object of any other type.
	/// </summary>
	public void mn777_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:777"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn779_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:779"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn784_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:784"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn785_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:785"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// Each "mn:" key appears in exactly one handler here, so no two handlers open the same
	/// brabevexOptions entry.
	/// </summary>
	public void mn788_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:788"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn792_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:792"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn793_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:793"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn798_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:798"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn804_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:804"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn806_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:806"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn807_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:807"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// Open is the last statement inside the using block, so no other code in this handler runs
	/// between Open finishing and Dispose being called.
	/// </summary>
	public void mn810_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:810"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn811_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:811"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn812_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:812"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn813_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:813"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn815_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:815"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn816_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:816"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn819_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:819"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn820_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			// The option is read at click time, not cached, so changes to brabevexOptions made after
			// startup are picked up on the next click.
			newThread.Menu = this.brabevexOptions["mn:820"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn823_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:823"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn824_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:824"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn828_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:828"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn829_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:829"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn831_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:831"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn832_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:832"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// Because sender is unused, every control attached to mn836_Click opens the same "mn:836"
	/// entry.
	/// </summary>
	public void mn836_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:836"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn837_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:837"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn838_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:838"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn839_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:839"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn843_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:843"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn844_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:844"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn845_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:845"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// If the BrabevexMenuThread constructor throws, the using block is never entered. No Dispose
	/// call is made, and the exception goes straight to the caller.
	/// </summary>
	public void mn853_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:853"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn854_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:854"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn855_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:855"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn857_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:857"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn858_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:858"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn859_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:859"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn860_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:860"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn861_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:861"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// Trace for a click on mn865_Click: a new thread object is created, brabevexOptions["mn:865"]
	/// is cast to BrabevexMenu and stored in Menu, Open(this.Thread) runs, then Dispose.
	/// </summary>
	public void mn865_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:865"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn866_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:866"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn867_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:867"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn870_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:870"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn872_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:872"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn874_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:874"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn876_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:876"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn877_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:877"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn881_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:881"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn887_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:887"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn888_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:888"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn891_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:891"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn893_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:893"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// mn901 through mn907 keep the same shape. None of the handlers calls a shared helper, so any
	/// change to how menus are opened must be repeated in every handler.
	/// </summary>
	public void mn901_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:901"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn903_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:903"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn904_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:904"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn905_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:905"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	public void mn906_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:906"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

	/// <summary>
	/// mn907_Click ends the set. The handlers share no fields of their own, so removing any one of
	/// them leaves the behaviour of the others unchanged.
	/// </summary>
	public void mn907_Click(object sender, EventArgs e)
	{
		using (BrabevexMenuThread newThread = new BrabevexMenuThread())
		{
			newThread.Menu = this.brabevexOptions["mn:907"] as BrabevexMenu;
			newThread.Open(this.Thread);
		}
	}

}
}
