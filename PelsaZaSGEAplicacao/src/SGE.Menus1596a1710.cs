using System;
using System.Windows.Forms;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Collections;

namespace PelsaZa.SGE.Aplicacao
{
	public partial class SGE : BrabevexClientObject, IBrabevexMain
	{
		// set menu options
#region Menu Options

		public void mn1596_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					// The key's number matches the handler name (mn1596 reads "mn:1596"). A
					// handler copied without changing its key opens the wrong entry. The as cast
					// gives null instead of throwing when the stored value is not a BrabevexMenu, and
					// this handler passes that null on without checking it.
					thread.Menu = brabevexOptions["mn:1596"] as BrabevexMenu;
					// Menu is assigned first because Open receives only Thread, so it learns which
					// entry to run from this property. The using block disposes the menu thread as
					// soon as Open returns, so anything still holding it afterwards holds a
					// disposed object.
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Every handler below repeats this pattern; only the key differs. This one reads
		/// "mn:1597".
		/// </summary>
		public void mn1597_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1597"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1598" by matching number.
		/// </summary>
		public void mn1598_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1598"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}
		
		/// <summary>
		/// Bound to key "mn:1601" by matching number.
		/// </summary>
		public void mn1601_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1601"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1602" by matching number.
		/// </summary>
		public void mn1602_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1602"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1603" by matching number.
		/// </summary>
		public void mn1603_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1603"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1604" by matching number.
		/// </summary>
		public void mn1604_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1604"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1605" by matching number.
		/// </summary>
		public void mn1605_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1605"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1606" by matching number.
		/// </summary>
		public void mn1606_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1606"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1608" by matching number.
		/// </summary>
		public void mn1608_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1608"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1611" by matching number.
		/// </summary>
		public void mn1611_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1611"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1612" by matching number.
		/// </summary>
		public void mn1612_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1612"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1613" by matching number.
		/// </summary>
		public void mn1613_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1613"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}
		/// <summary>
		/// Bound to key "mn:1616" by matching number.
		/// </summary>
		public void mn1616_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1616"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1617" by matching number.
		/// </summary>
		public void mn1617_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1617"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1618" by matching number.
		/// </summary>
		public void mn1618_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1618"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1619" by matching number.
		/// </summary>
		public void mn1619_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1619"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}
		
		/// <summary>
		/// Bound to key "mn:1621" by matching number.
		/// </summary>
		public void mn1621_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1621"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1622" by matching number.
		/// </summary>
		public void mn1622_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1622"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1623" by matching number.
		/// </summary>
		public void mn1623_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1623"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1624" by matching number.
		/// </summary>
		public void mn1624_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1624"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1625" by matching number.
		/// </summary>
		public void mn1625_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1625"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1626" by matching number.
		/// </summary>
		public void mn1626_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1626"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1627" by matching number.
		/// </summary>
		public void mn1627_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1627"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1628" by matching number.
		/// </summary>
		public void mn1628_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1628"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1630" by matching number.
		/// </summary>
		public void mn1630_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1630"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1631" by matching number.
		/// </summary>
		public void mn1631_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1631"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1633" by matching number.
		/// </summary>
		public void mn1633_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1633"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1634" by matching number.
		/// </summary>
		public void mn1634_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1634"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1635" by matching number.
		/// </summary>
		public void mn1635_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1635"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1636" by matching number.
		/// </summary>
		public void mn1636_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1636"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1638" by matching number.
		/// </summary>
		public void mn1638_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1638"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1639" by matching number.
		/// </summary>
		public void mn1639_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1639"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1640" by matching number.
		/// </summary>
		public void mn1640_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1640"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1641" by matching number.
		/// </summary>
		public void mn1641_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1641"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1642" by matching number.
		/// </summary>
		public void mn1642_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1642"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1643" by matching number.
		/// </summary>
		public void mn1643_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1643"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1644" by matching number.
		/// </summary>
		public void mn1644_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1644"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}
		
		/// <summary>
		/// Bound to key "mn:1646" by matching number.
		/// </summary>
		public void mn1646_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1646"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1647" by matching number.
		/// </summary>
		public void mn1647_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1647"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1648" by matching number.
		/// </summary>
		public void mn1648_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1648"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1649" by matching number.
		/// </summary>
		public void mn1649_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1649"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1650" by matching number.
		/// </summary>
		public void mn1650_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1650"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1651" by matching number.
		/// </summary>
		public void mn1651_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1651"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}
		
		/// <summary>
		/// Bound to key "mn:1653" by matching number.
		/// </summary>
		public void mn1653_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1653"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1654" by matching number.
		/// </summary>
		public void mn1654_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1654"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}		
		
		/// <summary>
		/// Bound to key "mn:1656" by matching number.
		/// </summary>
		public void mn1656_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1656"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}		
		
		/// <summary>
		/// Bound to key "mn:1657" by matching number.
		/// </summary>
		public void mn1657_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1657"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}				
		
		/// <summary>
		/// Bound to key "mn:1658" by matching number.
		/// </summary>
		public void mn1658_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1658"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}

		/// <summary>
		/// Bound to key "mn:1662" by matching number.
		/// </summary>
		public void mn1662_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1662"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}				
		
		/// <summary>
		/// Bound to key "mn:1663" by matching number.
		/// </summary>
		public void mn1663_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1663"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}								
		
		/// <summary>
		/// Bound to key "mn:1664" by matching number.
		/// </summary>
		public void mn1664_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1664"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}		
		
		/// <summary>
		/// Bound to key "mn:1665" by matching number.
		/// </summary>
		public void mn1665_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1665"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}			
		
		/// <summary>
		/// Bound to key "mn:1666" by matching number.
		/// </summary>
		public void mn1666_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1666"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}		
		
		/// <summary>
		/// Bound to key "mn:1667" by matching number.
		/// </summary>
		public void mn1667_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1667"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}			
		
		/// <summary>
		/// Bound to key "mn:1668" by matching number.
		/// </summary>
		public void mn1668_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1668"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}		
		
		/// <summary>
		/// Bound to key "mn:1671" by matching number.
		/// </summary>
		public void mn1671_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1671"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}		
		
		/// <summary>
		/// Bound to key "mn:1672" by matching number.
		/// </summary>
		public void mn1672_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1672"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}				
		
		/// <summary>
		/// Bound to key "mn:1673" by matching number.
		/// </summary>
		public void mn1673_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1673"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1676" by matching number.
		/// </summary>
		public void mn1676_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1676"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1677" by matching number.
		/// </summary>
		public void mn1677_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1677"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1678" by matching number.
		/// </summary>
		public void mn1678_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1678"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1679" by matching number.
		/// </summary>
		public void mn1679_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1679"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1680" by matching number.
		/// </summary>
		public void mn1680_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1680"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}				
		
		/// <summary>
		/// Bound to key "mn:1682" by matching number.
		/// </summary>
		public void mn1682_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1682"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1683" by matching number.
		/// </summary>
		public void mn1683_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1683"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1684" by matching number.
		/// </summary>
		public void mn1684_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1684"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1685" by matching number.
		/// </summary>
		public void mn1685_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1685"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1686" by matching number.
		/// </summary>
		public void mn1686_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1686"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}				
		
		/// <summary>
		/// Bound to key "mn:1687" by matching number.
		/// </summary>
		public void mn1687_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1687"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1688" by matching number.
		/// </summary>
		public void mn1688_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1688"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1689" by matching number.
		/// </summary>
		public void mn1689_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1689"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1690" by matching number.
		/// </summary>
		public void mn1690_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1690"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}			
				
		/// <summary>
		/// Bound to key "mn:1691" by matching number.
		/// </summary>
		public void mn1691_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1691"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1692" by matching number.
		/// </summary>
		public void mn1692_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1692"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1693" by matching number.
		/// </summary>
		public void mn1693_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1693"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}			

		/// <summary>
		/// Bound to key "mn:1696" by matching number.
		/// </summary>
		public void mn1696_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1696"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1697" by matching number.
		/// </summary>
		public void mn1697_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1697"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1698" by matching number.
		/// </summary>
		public void mn1698_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1698"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1699" by matching number.
		/// </summary>
		public void mn1699_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1699"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}		
		
		/// <summary>
		/// Bound to key "mn:1701" by matching number.
		/// </summary>
		public void mn1701_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1701"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}			

		/// <summary>
		/// Bound to key "mn:1702" by matching number.
		/// </summary>
		public void mn1702_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1702"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1703" by matching number.
		/// </summary>
		public void mn1703_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1703"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}		
		
		/// <summary>
		/// Bound to key "mn:1704" by matching number.
		/// </summary>
		public void mn1704_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1704"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1705" by matching number.
		/// </summary>
		public void mn1705_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1705"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}			

		/// <summary>
		/// Bound to key "mn:1708" by matching number.
		/// </summary>
		public void mn1708_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1708"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}	
		
		/// <summary>
		/// Bound to key "mn:1709" by matching number.
		/// </summary>
		public void mn1709_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1709"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}		
		
		/// <summary>
		/// Bound to key "mn:1710" by matching number.
		/// </summary>
		public void mn1710_Click(object sender, EventArgs e)
		{
			// create new thread to execute method
			using (BrabevexMenuThread thread = new BrabevexMenuThread())
				{
					thread.Menu = brabevexOptions["mn:1710"] as BrabevexMenu;
					thread.Open(Thread);
				}
		}									
#endregion

	}
}
