using System;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.DocTecnologico;
using PelsaZa.OfficeManager;
using Brabevex.Implementacao.RepositorioPersistencia;
using Brabevex.Security;
using Brabevex.TransactionContext;
using System.Data.Common;
using Brabevex.Exceptions;
using Brabevex.Server;
using Brabevex.SecurityAdmin;
using Brabevex.Server.Kernel;
using PelsaZa.OfficeManager.CalendarioDiasUteis;
using PelsaZa.OfficeManager.EntidadesMedicoes;
using PelsaZa.OfficeManager.EntidadeParametrosOrganizacao;
using PelsaZa.Siderurgia.CalendarioSiderurgia;
using PelsaZa.OfficeManager.Contabilidade;
using PelsaZa.OfficeManager.TabelasNormalizadoras;
using PelsaZa.Siderurgia.ParametrosRota;
using PelsaZa.SGE.Suprimentos.Entidades;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv {
    /// <summary>
    /// Holds one day's quantity and value totals, keyed by date.
    /// </summary>
    class TotalDiario {
        internal DateTime data = DateTime.MinValue;
        internal decimal quantidade = 0;
        internal decimal valor = 0;

        /// <summary>
        /// The constructor sets every field, so the MinValue and zero defaults only remain if a
        /// field is reset elsewhere.
        /// </summary>
        internal TotalDiario(DateTime d, decimal q, decimal v) {
            data = d;
            quantidade = q;
            valor = v;
        }
    }
}
