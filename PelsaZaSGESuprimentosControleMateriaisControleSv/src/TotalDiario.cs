/*
 * Groups a date with a quantity and a value for that day. The internal fields start at MinValue
 * and zero until the constructor sets all three.
 */
using System;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager;
using Brabevex.Security;
using System.Data.Common;
using Brabevex.Server;
using PelsaZa.SGE.Suprimentos.Entidades;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv {
    class TotalDiario {
        internal DateTime data = DateTime.MinValue;
        internal decimal quantidade = 0;
        internal decimal valor = 0;

        internal TotalDiario(DateTime d, decimal q, decimal v) {
            data = d;
            quantidade = q;
            valor = v;
        }
    }
}
