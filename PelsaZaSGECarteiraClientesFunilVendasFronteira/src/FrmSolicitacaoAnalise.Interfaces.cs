using System;
using System.Windows.Forms;

using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmSolicitacaoAnalise : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
	}
}
