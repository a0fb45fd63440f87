/*
 * Sets up a Brabevex client object and turns exception data back into exceptions. The constructor
 * builds an options table, wires component handlers and calls HabilitarMenu1344. Dispose releases
 * the table before base disposal. RefineException reads a DataSet's exception row, builds an
 * exception matching its id and stores it on the thread context.
 */
using System;
using System.Data;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Collections;

namespace PelsaZa.SGE.Aplicacao
{
    public partial class SGE : BrabevexClientObject,
                                 IBrabevexMain
    {
        public SGE(Brabevex.Client.Context.BrabevexThreadContext thread)
            : base(thread)
        {
            InitializeComponent();
            brabevexOptions = new BrabevexHashTable(1381);
            ConfigureComponentHandler();
            HabilitarMenu1344();
        }
        public override void Dispose()
        {
            // The null check and reset keep a second Dispose call from disposing the table again.
            if (brabevexOptions != null)
            {
                brabevexOptions.Dispose(true);
                brabevexOptions = null;
            }
            base.Dispose();

        }

        public void RefineException(DataSet eSet)
        {
            DataRow eRow = BrabevexExceptionSet.GetRow(eSet);
            Exception e;

            // For example, id 1000 yields a BrabevexException carrying the row's message.
            switch (BrabevexException.GetId(eRow))
            {
                case -1:
                    e = null;
                    break;
                case 0:
                    e = new Exception(BrabevexException.GetMessage(eRow));
                    break;
                case 1000:
                    e = new BrabevexException(BrabevexException.GetMessage(eRow));
                    break;
                case 2000:
                    e = new BrabevexApplicationException(BrabevexException.GetMessage(eRow));
                    break;

                // Ids other than -1, 0, 1000 and 2000 leave building the exception to
                // BrabevexException.GetObject.
                default:
                    e = BrabevexException.GetObject(eRow);
                    break;
            }

            // This runs even when e is null, so id -1 replaces any exception already held here.
            this.Thread.Exception.SException = e;
        }
    }
}
