using System.Data;
using System.Windows.Forms;

namespace Brabevex.Client.Component.Compounds
{
	/// <summary>Mounts the grid row of one object row.</summary>
	public delegate ListViewItem BrabevexGridMountRowHandler(DataRow objRow, int rowIndex, ref bool modified);
}
