using System;
using Brabevex.Client;
using Brabevex.Collections;
using Brabevex.Client.Component;

namespace PelsaZa.SGE.Aplicacao {
	public partial class SGE : BrabevexClientObject, Brabevex.Client.Component.IBrabevexMain {

		/// <summary>
		/// Event handler: mn2619_Click
		/// </summary>
		public void mn2619_Click( object sender, EventArgs e ) {
			// Every click makes its own BrabevexMenuThread, so repeated clicks never share an
			// instance. The using block disposes it as soon as Open returns, and also when Open
			// throws, so this instance is not meant to be used after the block.
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// The lookup key is "mn:" followed by this handler's option number, so
				// mn2619_Click reads "mn:2619". The key is typed out here rather than built from
				// the method name. A renamed or copied handler keeps its old key until this string
				// is edited too. The "as" cast yields null instead of throwing when the stored
				// option is not a BrabevexMenu, so Menu can be null. Nothing in this method stops
				// Open from running in that case.
				brabevexMenuThread.Menu = brabevexOptions["mn:2619"] as BrabevexMenu;
				// Open is passed only the working thread, so the entry to start has to be on Menu
				// before this call. Swapping the two lines would open with no entry assigned.
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2620_Click
		/// </summary>
		public void mn2620_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2620" must match the number in this handler's name, or another option is
				// looked up.
				brabevexMenuThread.Menu = brabevexOptions["mn:2620"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2621_Click
		/// </summary>
		public void mn2621_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2621" has to stay in step with the handler name when either changes.
				brabevexMenuThread.Menu = brabevexOptions["mn:2621"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2622_Click
		/// </summary>
		public void mn2622_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2622 is looked up by its exact key text; no prefix or number matching is
				// done here.
				brabevexMenuThread.Menu = brabevexOptions["mn:2622"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2623_Click
		/// </summary>
		public void mn2623_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2623" must equal this handler's option number.
				brabevexMenuThread.Menu = brabevexOptions["mn:2623"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2624_Click
		/// </summary>
		public void mn2624_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2624, looked up under the same "mn:" prefix as every handler in this
				// file.
				brabevexMenuThread.Menu = brabevexOptions["mn:2624"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2625_Click
		/// </summary>
		public void mn2625_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2625" is fixed text and must follow any change of this option's number.
				brabevexMenuThread.Menu = brabevexOptions["mn:2625"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2626_Click
		/// </summary>
		public void mn2626_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2626 is matched by its exact key; "mn:2626" and "mn:262" are different
				// entries.
				brabevexMenuThread.Menu = brabevexOptions["mn:2626"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2627_Click
		/// </summary>
		public void mn2627_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2627" must match the number in the handler name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2627"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2628_Click
		/// </summary>
		public void mn2628_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2628; a cast failure here leaves Menu null, as in the first handler.
				brabevexMenuThread.Menu = brabevexOptions["mn:2628"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2629_Click
		/// </summary>
		public void mn2629_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2629" must stay in step with this handler's name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2629"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn263_Click
		/// </summary>
		public void mn263_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// "mn:263" has three digits and is a separate key from "mn:2630" just below. The
				// handlers are listed in text order of their numbers, which is why this one sits
				// between 2629 and 2630.
				brabevexMenuThread.Menu = brabevexOptions["mn:263"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2630_Click
		/// </summary>
		public void mn2630_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2630" is four digits and must not be confused with "mn:263" above.
				brabevexMenuThread.Menu = brabevexOptions["mn:2630"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2631_Click
		/// </summary>
		public void mn2631_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2631 is looked up by exact key text.
				brabevexMenuThread.Menu = brabevexOptions["mn:2631"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2633_Click
		/// </summary>
		public void mn2633_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2633"; no handler for 2632 appears in this list.
				brabevexMenuThread.Menu = brabevexOptions["mn:2633"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2634_Click
		/// </summary>
		public void mn2634_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2634" must match the handler name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2634"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2635_Click
		/// </summary>
		public void mn2635_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2635 is read under its exact "mn:" key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2635"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2636_Click
		/// </summary>
		public void mn2636_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2636" must follow any renumbering of this option.
				brabevexMenuThread.Menu = brabevexOptions["mn:2636"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2637_Click
		/// </summary>
		public void mn2637_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2637, looked up by exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2637"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2638_Click
		/// </summary>
		public void mn2638_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2638" must match this handler's number.
				brabevexMenuThread.Menu = brabevexOptions["mn:2638"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2639_Click
		/// </summary>
		public void mn2639_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2639 is read under its exact key text.
				brabevexMenuThread.Menu = brabevexOptions["mn:2639"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2640_Click
		/// </summary>
		public void mn2640_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2640" must stay in step with the handler name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2640"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2641_Click
		/// </summary>
		public void mn2641_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2641 is looked up by exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2641"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2644_Click
		/// </summary>
		public void mn2644_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2644"; the list moves on from 2641 to 2644.
				brabevexMenuThread.Menu = brabevexOptions["mn:2644"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2645_Click
		/// </summary>
		public void mn2645_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2645 must match the handler's number.
				brabevexMenuThread.Menu = brabevexOptions["mn:2645"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2646_Click
		/// </summary>
		public void mn2646_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2646" is fixed text.
				brabevexMenuThread.Menu = brabevexOptions["mn:2646"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2647_Click
		/// </summary>
		public void mn2647_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2647 is read under its exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2647"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2648_Click
		/// </summary>
		public void mn2648_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2648" must match this handler's name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2648"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2650_Click
		/// </summary>
		public void mn2650_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2650; the list moves on from 2648 to 2650.
				brabevexMenuThread.Menu = brabevexOptions["mn:2650"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2651_Click
		/// </summary>
		public void mn2651_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2651" must stay in step with the handler name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2651"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2652_Click
		/// </summary>
		public void mn2652_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2652 is looked up by exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2652"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2653_Click
		/// </summary>
		public void mn2653_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2653" must match the handler's number.
				brabevexMenuThread.Menu = brabevexOptions["mn:2653"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2654_Click
		/// </summary>
		public void mn2654_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2654 is read under its exact key text.
				brabevexMenuThread.Menu = brabevexOptions["mn:2654"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2655_Click
		/// </summary>
		public void mn2655_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2655" must follow any renumbering.
				brabevexMenuThread.Menu = brabevexOptions["mn:2655"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2659_Click
		/// </summary>
		public void mn2659_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2659; the list moves on from 2655 to 2659.
				brabevexMenuThread.Menu = brabevexOptions["mn:2659"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2660_Click
		/// </summary>
		public void mn2660_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2660" must match this handler's name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2660"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2661_Click
		/// </summary>
		public void mn2661_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2661 is looked up by exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2661"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2662_Click
		/// </summary>
		public void mn2662_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2662" must stay in step with the handler name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2662"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2663_Click
		/// </summary>
		public void mn2663_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2663 is read under its exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2663"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2664_Click
		/// </summary>
		public void mn2664_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2664" must match the handler's number.
				brabevexMenuThread.Menu = brabevexOptions["mn:2664"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2666_Click
		/// </summary>
		public void mn2666_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2666; the list moves on from 2664 to 2666.
				brabevexMenuThread.Menu = brabevexOptions["mn:2666"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2667_Click
		/// </summary>
		public void mn2667_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2667" is fixed text.
				brabevexMenuThread.Menu = brabevexOptions["mn:2667"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2668_Click
		/// </summary>
		public void mn2668_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2668 is looked up by exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2668"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2669_Click
		/// </summary>
		public void mn2669_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2669" must match this handler's name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2669"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2670_Click
		/// </summary>
		public void mn2670_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2670 is read under its exact key text.
				brabevexMenuThread.Menu = brabevexOptions["mn:2670"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2671_Click
		/// </summary>
		public void mn2671_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2671" must stay in step with the handler name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2671"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2672_Click
		/// </summary>
		public void mn2672_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2672 is looked up by exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2672"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2673_Click
		/// </summary>
		public void mn2673_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2673" must match the handler's number.
				brabevexMenuThread.Menu = brabevexOptions["mn:2673"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2675_Click
		/// </summary>
		public void mn2675_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2675; the list moves on from 2673 to 2675.
				brabevexMenuThread.Menu = brabevexOptions["mn:2675"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2676_Click
		/// </summary>
		public void mn2676_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2676" must follow any renumbering.
				brabevexMenuThread.Menu = brabevexOptions["mn:2676"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2679_Click
		/// </summary>
		public void mn2679_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2679; the list moves on from 2676 to 2679.
				brabevexMenuThread.Menu = brabevexOptions["mn:2679"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2682_Click
		/// </summary>
		public void mn2682_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2682"; the list moves on from 2679 to 2682.
				brabevexMenuThread.Menu = brabevexOptions["mn:2682"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2683_Click
		/// </summary>
		public void mn2683_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2683 is looked up by exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2683"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2684_Click
		/// </summary>
		public void mn2684_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2684" must match this handler's name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2684"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2685_Click
		/// </summary>
		public void mn2685_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2685 is read under its exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2685"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2686_Click
		/// </summary>
		public void mn2686_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2686" must stay in step with the handler name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2686"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2687_Click
		/// </summary>
		public void mn2687_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2687 is looked up by exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2687"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2689_Click
		/// </summary>
		public void mn2689_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2689"; the list moves on from 2687 to 2689.
				brabevexMenuThread.Menu = brabevexOptions["mn:2689"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2690_Click
		/// </summary>
		public void mn2690_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2690 must match the handler's number.
				brabevexMenuThread.Menu = brabevexOptions["mn:2690"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2691_Click
		/// </summary>
		public void mn2691_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2691" is fixed text.
				brabevexMenuThread.Menu = brabevexOptions["mn:2691"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2692_Click
		/// </summary>
		public void mn2692_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2692 is read under its exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2692"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2693_Click
		/// </summary>
		public void mn2693_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2693" must match this handler's name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2693"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2694_Click
		/// </summary>
		public void mn2694_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2694 is looked up by exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2694"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2695_Click
		/// </summary>
		public void mn2695_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2695" must stay in step with the handler name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2695"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2696_Click
		/// </summary>
		public void mn2696_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2696 is read under its exact key text.
				brabevexMenuThread.Menu = brabevexOptions["mn:2696"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2697_Click
		/// </summary>
		public void mn2697_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2697" must match the handler's number.
				brabevexMenuThread.Menu = brabevexOptions["mn:2697"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2699_Click
		/// </summary>
		public void mn2699_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2699; the list moves on from 2697 to 2699.
				brabevexMenuThread.Menu = brabevexOptions["mn:2699"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2700_Click
		/// </summary>
		public void mn2700_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2700" must follow any renumbering.
				brabevexMenuThread.Menu = brabevexOptions["mn:2700"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2701_Click
		/// </summary>
		public void mn2701_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2701 is looked up by exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:2701"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2702_Click
		/// </summary>
		public void mn2702_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:2702" must match this handler's name.
				brabevexMenuThread.Menu = brabevexOptions["mn:2702"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn2703_Click
		/// </summary>
		public void mn2703_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 2703 is the last four-digit key in this list.
				brabevexMenuThread.Menu = brabevexOptions["mn:2703"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn275_Click
		/// </summary>
		public void mn275_Click( object sender, EventArgs e ) {
			// "mn:275" follows "mn:2703" only because of text ordering. It is an unrelated
			// three-digit option, not part of the 27xx run.
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				brabevexMenuThread.Menu = brabevexOptions["mn:275"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn276_Click
		/// </summary>
		public void mn276_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:276" must match the handler's number.
				brabevexMenuThread.Menu = brabevexOptions["mn:276"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn277_Click
		/// </summary>
		public void mn277_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 277 is read under its exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:277"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn281_Click
		/// </summary>
		public void mn281_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:281" must stay in step with the handler name.
				brabevexMenuThread.Menu = brabevexOptions["mn:281"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn289_Click
		/// </summary>
		public void mn289_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 289 is looked up by exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:289"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn291_Click
		/// </summary>
		public void mn291_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:291" must match this handler's name.
				brabevexMenuThread.Menu = brabevexOptions["mn:291"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn292_Click
		/// </summary>
		public void mn292_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 292 is read under its exact key text.
				brabevexMenuThread.Menu = brabevexOptions["mn:292"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn300_Click
		/// </summary>
		public void mn300_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:300" must match the handler's number.
				brabevexMenuThread.Menu = brabevexOptions["mn:300"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn301_Click
		/// </summary>
		public void mn301_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 301 is looked up by exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:301"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn302_Click
		/// </summary>
		public void mn302_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:302" must follow any renumbering.
				brabevexMenuThread.Menu = brabevexOptions["mn:302"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn303_Click
		/// </summary>
		public void mn303_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 303 is read under its exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:303"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn311_Click
		/// </summary>
		public void mn311_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:311" must match this handler's name.
				brabevexMenuThread.Menu = brabevexOptions["mn:311"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn312_Click
		/// </summary>
		public void mn312_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 312 is looked up by exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:312"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn318_Click
		/// </summary>
		public void mn318_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:318" must stay in step with the handler name.
				brabevexMenuThread.Menu = brabevexOptions["mn:318"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn345_Click
		/// </summary>
		public void mn345_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 345 is read under its exact key text.
				brabevexMenuThread.Menu = brabevexOptions["mn:345"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn350_Click
		/// </summary>
		public void mn350_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:350" must match the handler's number.
				brabevexMenuThread.Menu = brabevexOptions["mn:350"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn351_Click
		/// </summary>
		public void mn351_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Option 351 is looked up by exact key.
				brabevexMenuThread.Menu = brabevexOptions["mn:351"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
		/// <summary>
		/// Event handler: mn355_Click
		/// </summary>
		public void mn355_Click( object sender, EventArgs e ) {
			using ( BrabevexMenuThread brabevexMenuThread = new BrabevexMenuThread() ) {
				// Key "mn:355" is the last one in this list and must match the handler name.
				brabevexMenuThread.Menu = brabevexOptions["mn:355"] as BrabevexMenu;
				brabevexMenuThread.Open( Thread );
			}
		}
	}
}
