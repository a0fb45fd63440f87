/*
 * Models the SPED Fiscal block K records as a tree: a K100 period holds K200, K230, K250, K270 and
 * K280 lists, and K230, K250 and K270 hold K235, K255 and K275 children. Every record keeps the
 * parent passed to its constructor, exposes its children as freshly copied arrays, and in ToString
 * writes its own line through ModeloRegistro's PreencherInicio, PreencherCampo and PreencherFim
 * before calling PreencherFilhos. Constructing a record does not attach it; only the parent's
 * Adicionar method does, and it skips any record equal to one already stored. The Tem and
 * Encontrar pairs let a caller use a probe object to reach the stored instance. K235, K250, K255,
 * K270 and K275 read their quantity decimals from CasasDecimaisBlocoK on the K001 root through the
 * parent chain when written, while K200 and K280 pass a fixed 3.
 */
using System;
using System.Collections.Generic;
using System.Text;


namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Correction of a final inventory position. It has no Equals override, so the parent's
    /// duplicate check in AdicionarRegistroK280 compares by reference only.
    /// </summary>
    public class RegistroK280 : ModeloRegistro
    {
        #region Atributos
        /// <summary>
        /// Set once by the constructor; ToString never reads it, because both K280 quantities use a
        /// fixed 3 decimals rather than the K001 setting.
        /// </summary>
        private RegistroK100 _paiK100;
        #endregion

        #region Filhos
        /// <summary>
        /// Returns a new empty array on each call, unlike Registro1210, which returns null, so code
        /// walking Filhos across record types must handle both.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get
            {
                return new ModeloRegistro[0];
            }
        }
        #endregion //Filhos

        #region Parent
        public RegistroK100 PaiK100
        {
            get
            {
                return _paiK100;
            }
        }
        #endregion //Parent

        #region Campos
        public DateTime DataEstoqueFinalCorrigido;
        public string CodigoMaterial;
        public decimal QuantidadeCorrecaoPositiva;
        public decimal QuantidadeCorrecaoNegativa;
        public string IndicadorTipoEstoque;
        public string CodigoParticipante;
        #endregion //Campos

        /// <summary>
        /// Only stores the parent, with no null check, and does not add the record to it;
        /// AdicionarRegistroK280 must still be called for the record to be listed in
        /// RegistroK100.Filhos.
        /// </summary>
        public RegistroK280(RegistroK100 pai)
            : base("K280")
        {
            _paiK100 = pai;
        }

        /// <summary>
        /// Output columns follow the order of the PreencherCampo calls below, so moving a call
        /// moves its column in the line.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, DataEstoqueFinalCorrigido);
            PreencherCampo(sb, CodigoMaterial);
            // The last argument is true only when the quantity is positive, so a zero correction
            // is emitted differently from a real one. Only one of the positive and negative
            // columns is normally filled.
            PreencherCampo(sb, QuantidadeCorrecaoPositiva, 3, QuantidadeCorrecaoPositiva > 0);
            // For example, Positiva 0 and Negativa 2.5 pass false for the positive column and true
            // for this one.
            PreencherCampo(sb, QuantidadeCorrecaoNegativa, 3, QuantidadeCorrecaoNegativa > 0);
            PreencherCampo(sb, IndicadorTipoEstoque);
            PreencherCampo(sb, CodigoParticipante);
            base.PreencherFim(sb);
            base.PreencherFilhos(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Correction of production or consumption for an earlier period. Its identity is material plus
    /// the corrected start and end dates, so two corrections of the same material in different
    /// periods are kept apart.
    /// </summary>
    public class RegistroK270 : ModeloRegistro
    {
        #region Atributos
        /// <summary>
        /// Set by the constructor and read by ToString to reach the K001 decimal count.
        /// </summary>
        private RegistroK100 _paiK100;
        /// <summary>
        /// Only AdicionarRegistroK275 adds to it, and it skips a K275 whose material is already
        /// present, so each CodigoMaterial appears at most once, in insertion order.
        /// </summary>
        private List<RegistroK275> listaRegistrosK275 = new List<RegistroK275>();
        #endregion

        #region Filhos
        public override ModeloRegistro[] Filhos
        {
            get
            {
                List<ModeloRegistro> lista = new List<ModeloRegistro>();
                // Copies from RegistrosK275, which already returns a fresh array. Callers can
                // never change the internal list through Filhos.
                lista.AddRange(RegistrosK275);
                return lista.ToArray();
            }
        }
        #endregion //Filhos

        #region Parent
        public RegistroK100 PaiK100
        {
            get
            {
                return _paiK100;
            }
        }
        #endregion //Parent

        #region Properties
        /// <summary>
        /// Each call returns a new array, so changing it leaves the list alone, but the K275
        /// objects inside are the stored ones and edits to them reach the output.
        /// </summary>
        public RegistroK275[] RegistrosK275
        {
            get
            {
                return listaRegistrosK275.ToArray();
            }
        }
        #endregion //Properties

        #region Campos
        public DateTime DataInicialPeriodoApuracaoCorrigido;
        public DateTime DataFinalPeriodoApuracaoCorrigido;
        public string CodigoMaterial;
        public decimal QuantidadeCorrecaoPositiva;
        public decimal QuantidadeCorrecaoNegativa;
        public string Origem;
        #endregion //Campos

        #region Metodos
        public void AdicionarRegistroK275(RegistroK275 K275)
        {
            // Duplicates are detected with RegistroK275.Equals, which looks only at
            // CodigoMaterial. A second K275 for the same material is silently dropped, even if its
            // quantities differ.
            if (!listaRegistrosK275.Contains(K275)) listaRegistrosK275.Add(K275);
        }
        /// <summary>
        /// Matches through RegistroK275.Equals, so a fresh K275 with only CodigoMaterial set works
        /// as a probe.
        /// </summary>
        public bool TemRegistroK275(RegistroK275 k275)
        {
            return listaRegistrosK275.Contains(k275);
        }
        /// <summary>
        /// Returns the stored instance equal to the probe. If none is present, IndexOf gives -1 and
        /// the indexer throws ArgumentOutOfRangeException, so call TemRegistroK275 first.
        /// </summary>
        public RegistroK275 EncontrarRegistroK275(RegistroK275 k275)
        {
            int idx = listaRegistrosK275.IndexOf(k275);
            return listaRegistrosK275[idx];
        }
        #endregion

        public RegistroK270(RegistroK100 pai)
            : base("K270")
        {
            _paiK100 = pai;
        }

        /// <summary>
        /// Checks reference, then null, then exact runtime type, so an instance of a subclass never
        /// equals a RegistroK270 even with the same key fields, and the cast below cannot fail.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == this) return true;
            if (obj == null) return false;
            if (obj.GetType() != GetType()) return false;

            RegistroK270 r270 = (RegistroK270)obj;

            // Quantities and Origem are ignored: two K270 for material "M1" over the same dates
            // but with different quantities are equal, and AdicionarRegistroK100 keeps only the
            // first one passed to AdicionarRegistroK270.
            return
                object.Equals(CodigoMaterial, r270.CodigoMaterial) &&
                DataInicialPeriodoApuracaoCorrigido == r270.DataInicialPeriodoApuracaoCorrigido &&
                DataFinalPeriodoApuracaoCorrigido == r270.DataFinalPeriodoApuracaoCorrigido;
        }

        /// <summary>
        /// Uses the same three fields as Equals, so equal records hash alike; the different 37 and
        /// 41 weights usually make swapping the two dates change the sum.
        /// </summary>
        public override int GetHashCode()
        {
            return
                (CodigoMaterial == null ? 0 : CodigoMaterial.GetHashCode()) +
                DataInicialPeriodoApuracaoCorrigido.GetHashCode()*37 +
                DataFinalPeriodoApuracaoCorrigido.GetHashCode()*41;
        }

        public override string ToString()
        {
            // The decimal count comes from the K001 root through K100. Both parents must be set
            // before ToString, or a NullReferenceException is thrown.
            int decimaisQuantidades = PaiK100.PaiK001.CasasDecimaisBlocoK;

            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, DataInicialPeriodoApuracaoCorrigido);
            PreencherCampo(sb, DataFinalPeriodoApuracaoCorrigido);
            // The empty field keeps the positional layout: the slot between the dates and the
            // material code is always written blank.
            PreencherCampo(sb, string.Empty);
            PreencherCampo(sb, CodigoMaterial);
            // Both quantity columns use the K001 decimal count, where K280 passes a fixed 3.
            PreencherCampo(sb, QuantidadeCorrecaoPositiva, decimaisQuantidades, QuantidadeCorrecaoPositiva > 0);
            PreencherCampo(sb, QuantidadeCorrecaoNegativa, decimaisQuantidades, QuantidadeCorrecaoNegativa > 0);
            PreencherCampo(sb, Origem);
            base.PreencherFim(sb);
            base.PreencherFilhos(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Child of K270 carrying the corrected input items. Identity is CodigoMaterial alone, within
    /// one K270.
    /// </summary>
    public class RegistroK275 : ModeloRegistro
    {
        #region Atributos
        private RegistroK270 _paiK270;
        #endregion

        #region Filhos
        /// <summary>
        /// Returns a new empty array on each call; K275 is a leaf record.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get
            {
                return new ModeloRegistro[0];
            }
        }
        #endregion //Filhos

        #region Parent
        public RegistroK270 PaiK270
        {
            get
            {
                return _paiK270;
            }
        }
        #endregion //Parent

        #region Campos
        /// <summary>
        /// List lookups in the parent use Equals on this field, so changing it on a stored K275
        /// changes which probes find it and can let another K275 with the old code be added.
        /// </summary>
        public string CodigoMaterial;
        public decimal QuantidadeCorrecaoPositiva;
        public decimal QuantidadeCorrecaoNegativa;
        public string CodigoInsumoSubstituido;
        #endregion //Campos

        /// <summary>
        /// Only stores the parent; call PaiK270.AdicionarRegistroK275 for the record to appear in
        /// the K270's children.
        /// </summary>
        public RegistroK275(RegistroK270 pai)
            : base("K275")
        {
            _paiK270 = pai;
        }

        /// <summary>
        /// Keyed on CodigoMaterial only: material "X" with positive 5 and material "X" with
        /// negative 2 are equal, and the second is skipped on add.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == this) return true;
            if (obj == null) return false;
            if (obj.GetType() != GetType()) return false;

            RegistroK275 r275 = (RegistroK275)obj;

            return object.Equals(CodigoMaterial, r275.CodigoMaterial);
        }

        /// <summary>
        /// A null material hashes to 0, consistent with Equals treating two null codes as equal.
        /// </summary>
        public override int GetHashCode()
        {
            return CodigoMaterial == null ? 0 : CodigoMaterial.GetHashCode();
        }

        public override string ToString()
        {
            // Walks three levels up (K270, K100, K001), so the whole chain must be linked before
            // writing.
            int decimaisQuantidades = PaiK270.PaiK100.PaiK001.CasasDecimaisBlocoK;

            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, CodigoMaterial);
            // Both quantities use the K001 decimal count together with the positive-only flag, as
            // K270 does.
            PreencherCampo(sb, QuantidadeCorrecaoPositiva, decimaisQuantidades, QuantidadeCorrecaoPositiva > 0);
            PreencherCampo(sb, QuantidadeCorrecaoNegativa, decimaisQuantidades, QuantidadeCorrecaoNegativa > 0);
            PreencherCampo(sb, CodigoInsumoSubstituido);
            base.PreencherFim(sb);
            base.PreencherFilhos(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Production record. Identity is material plus production date.
    /// </summary>
    public class RegistroK250 : ModeloRegistro
    {
        #region Atributos
        private RegistroK100 _paiK100;
        /// <summary>
        /// Only AdicionarRegistroK255 adds to it; since K255 has no Equals override, its Contains
        /// check only stops the same object from being added twice.
        /// </summary>
        private List<RegistroK255> listaRegistrosK255 = new List<RegistroK255>();
        #endregion

        #region Filhos
        /// <summary>
        /// Built from the copy returned by RegistrosK255, so each call yields a separate array.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get
            {
                List<ModeloRegistro> lista = new List<ModeloRegistro>();
                lista.AddRange(RegistrosK255);
                return lista.ToArray();
            }
        }
        #endregion //Filhos

        #region Parent
        public RegistroK100 PaiK100
        {
            get
            {
                return _paiK100;
            }
        }
        #endregion //Parent

        #region Properties
        public RegistroK255[] RegistrosK255
        {
            get
            {
                return listaRegistrosK255.ToArray();
            }
        }
        #endregion //Properties

        #region Campos
        /// <summary>
        /// DataProducao and CodigoMaterial together form the key, so two K250 for one material on
        /// different days are both kept.
        /// </summary>
        public DateTime DataProducao;
        public string CodigoMaterial;
        public decimal QuantidadeProduzida;
        #endregion //Campos

        #region Metodos
        public void AdicionarRegistroK255(RegistroK255 K255)
        {
            if (!listaRegistrosK255.Contains(K255)) listaRegistrosK255.Add(K255);
        }
        /// <summary>
        /// With reference equality on K255, a newly built probe never matches; only an instance
        /// already added returns true.
        /// </summary>
        public bool TemRegistroK255(RegistroK255 proxy)
        {
            return listaRegistrosK255.Contains(proxy);
        }
        /// <summary>
        /// Searches by reference, so for an instance already added it returns that same object; any
        /// other object gives -1 and the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public RegistroK255 EncontrarRegistroK255(RegistroK255 k255)
        {
            int idx = listaRegistrosK255.IndexOf(k255);
            return listaRegistrosK255[idx];
        }
        #endregion

        public RegistroK250(RegistroK100 pai)
            : base("K250")
        {
            _paiK100 = pai;
        }

        /// <summary>
        /// QuantidadeProduzida is not compared, so a second K250 for "M1" on the same date with
        /// another quantity is equal and AdicionarRegistroK250 skips it.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == this) return true;
            if (obj == null) return false;
            if (obj.GetType() != GetType()) return false;

            RegistroK250 r250 = (RegistroK250)obj;

            return
                object.Equals(CodigoMaterial, r250.CodigoMaterial) &&
                DataProducao == r250.DataProducao;
        }

        public override int GetHashCode()
        {
            // Because of operator precedence the conditional binds last. With a null material the
            // hash is 0, otherwise it is the material hash plus DataProducao*29. Equal objects
            // still get equal hashes.
            return CodigoMaterial == null ? 0 : CodigoMaterial.GetHashCode() + DataProducao.GetHashCode()*29;
        }

        public override string ToString()
        {
            int decimaisQuantidades = PaiK100.PaiK001.CasasDecimaisBlocoK;

            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, DataProducao);
            PreencherCampo(sb, CodigoMaterial);
            // Uses the K001 decimal count without the extra flag argument that K270 passes.
            PreencherCampo(sb, QuantidadeProduzida, decimaisQuantidades);
            base.PreencherFim(sb);
            base.PreencherFilhos(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Consumption under a K250. It has no Equals override, so AdicionarRegistroK255 only rejects
    /// the very same instance.
    /// </summary>
    public class RegistroK255 : ModeloRegistro
    {
        #region Atributos
        private RegistroK250 _paiK250;
        #endregion

        #region Filhos
        public override ModeloRegistro[] Filhos
        {
            get
            {
                return new ModeloRegistro[0];
            }
        }
        #endregion //Filhos

        #region Parent
        public RegistroK250 PaiK250
        {
            get
            {
                return _paiK250;
            }
        }
        #endregion //Parent

        #region Campos
        public DateTime DataReconhecimentoConsumo;
        public string CodigoMaterial;
        public decimal QuantidadeConsumida;
        public string CodigoInsumoSubstituido;
        #endregion //Campos

        /// <summary>
        /// Only stores the parent; the record is written only after PaiK250.AdicionarRegistroK255
        /// has added it.
        /// </summary>
        public RegistroK255(RegistroK250 pai)
            : base("K255")
        {
            _paiK250 = pai;
        }

        public override string ToString()
        {
            // Three parent hops, K250 then K100 then K001; if any of them is null this line throws
            // NullReferenceException.
            int decimaisQuantidades = PaiK250.PaiK100.PaiK001.CasasDecimaisBlocoK;

            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, DataReconhecimentoConsumo);
            PreencherCampo(sb, CodigoMaterial);
            PreencherCampo(sb, QuantidadeConsumida, decimaisQuantidades);
            PreencherCampo(sb, CodigoInsumoSubstituido);
            base.PreencherFim(sb);
            base.PreencherFilhos(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Consumption under a K230. Identity is output date plus material, so the same input on two
    /// different dates is kept as two records.
    /// </summary>
    public class RegistroK235 : ModeloRegistro
    {
        #region Atributos
        private RegistroK230 _paiK230;
        #endregion

        #region Filhos
        public override ModeloRegistro[] Filhos
        {
            get
            {
                return new ModeloRegistro[0];
            }
        }
        #endregion //Filhos

        #region Parent
        public RegistroK230 PaiK230
        {
            get
            {
                return _paiK230;
            }
        }
        #endregion //Parent

        #region Campos
        /// <summary>
        /// DataSaida and CodigoMaterial are the two key fields read by Equals and GetHashCode.
        /// </summary>
        public DateTime DataSaida;
        public string CodigoMaterial;
        public decimal QuantidadeConsumida;
        public string CodigoInsumoSubstituido;
        #endregion //Campos

        public RegistroK235(RegistroK230 pai)
            : base("K235")
        {
            _paiK230 = pai;
        }

        /// <summary>
        /// Material "I1" on two different dates gives two unequal records, both kept; the same
        /// material and date with different quantities are equal, and the later one is skipped on
        /// add.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == this) return true;
            if (obj == null) return false;
            if (obj.GetType() != GetType()) return false;
            RegistroK235 r235 = (RegistroK235)obj;
            return
                DataSaida == r235.DataSaida &&
                object.Equals(CodigoMaterial, r235.CodigoMaterial);
        }

        public override int GetHashCode()
        {
            // The date hash is added unscaled and the material hash is multiplied by 31. A null
            // material contributes 0.
            return DataSaida.GetHashCode() + (CodigoMaterial == null ? 0 : CodigoMaterial.GetHashCode() * 31);
        }

        public override string ToString()
        {
            // Reads the decimal count through K230, then K100, then K001; all three links must be
            // set.
            int decimaisQuantidades = PaiK230.PaiK100.PaiK001.CasasDecimaisBlocoK;

            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, DataSaida);
            PreencherCampo(sb, CodigoMaterial);
            PreencherCampo(sb, QuantidadeConsumida, decimaisQuantidades);
            PreencherCampo(sb, CodigoInsumoSubstituido);
            base.PreencherFim(sb);
            base.PreencherFilhos(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Production order line. Identity is CodigoMaterial only, so one K230 per material per K100.
    /// </summary>
    public class RegistroK230 : ModeloRegistro
    {
        #region Atributos
        private RegistroK100 _paiK100;
        /// <summary>
        /// Only AdicionarRegistroK235 adds to it, skipping any K235 equal by date and material.
        /// </summary>
        private List<RegistroK235> listaRegistrosK235 = new List<RegistroK235>();
        #endregion

        #region Filhos
        public override ModeloRegistro[] Filhos
        {
            get
            {
                List<ModeloRegistro> lista = new List<ModeloRegistro>();
                lista.AddRange(RegistrosK235);
                return lista.ToArray();
            }
        }
        #endregion //Filhos

        #region Parent
        public RegistroK100 PaiK100
        {
            get
            {
                return _paiK100;
            }
        }
        #endregion //Parent

        #region Properties
        public RegistroK235[] RegistrosK235
        {
            get
            {
                return listaRegistrosK235.ToArray();
            }
        }
        #endregion //Properties

        #region Campos
        /// <summary>
        /// The only field read by Equals and GetHashCode; QuantidadeProduzida plays no part in
        /// identity.
        /// </summary>
        public string CodigoMaterial;
        public decimal QuantidadeProduzida;
        #endregion //Campos

        #region Metodos
        /// <summary>
        /// When an equal K235 is already present, the stored one stays as it is and the quantity of
        /// the object passed in is not written.
        /// </summary>
        public void AdicionarRegistroK235(RegistroK235 K235)
        {
            if (!listaRegistrosK235.Contains(K235)) listaRegistrosK235.Add(K235);
        }
        public bool TemRegistroK235(RegistroK235 proxy)
        {
            return listaRegistrosK235.Contains(proxy);
        }
        /// <summary>
        /// Returns the stored instance equal to the probe by date and material; when none is
        /// present IndexOf gives -1 and the indexer throws ArgumentOutOfRangeException, so check
        /// TemRegistroK235 first.
        /// </summary>
        public RegistroK235 EncontrarRegistroK235(RegistroK235 k235)
        {
            int idx = listaRegistrosK235.IndexOf(k235);
            return listaRegistrosK235[idx];
        }
        #endregion

        public RegistroK230(RegistroK100 pai)
            : base("K230")
        {
            _paiK100 = pai;
        }

        /// <summary>
        /// Two K230 with material "P" and different produced quantities are equal, so
        /// AdicionarRegistroK230 skips the second.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == this) return true;
            if (obj == null) return false;
            if (obj.GetType() != GetType()) return false;

            RegistroK230 r230 = (RegistroK230)obj;

            return
                object.Equals(CodigoMaterial, r230.CodigoMaterial);
        }

        public override int GetHashCode()
        {
            return CodigoMaterial == null ? 0 : CodigoMaterial.GetHashCode();
        }

        public override string ToString()
        {
            int decimaisQuantidades = PaiK100.PaiK001.CasasDecimaisBlocoK;

            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            // Three positional fields before the material code are always written empty. Removing
            // any of them shifts every following column.
            PreencherCampo(sb, string.Empty);
            PreencherCampo(sb, string.Empty);
            PreencherCampo(sb, string.Empty);
            PreencherCampo(sb, CodigoMaterial);
            // The produced quantity uses the K001 decimal count, with no positive-only flag.
            PreencherCampo(sb, QuantidadeProduzida, decimaisQuantidades);
            base.PreencherFim(sb);
            base.PreencherFilhos(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Final inventory record. Identity is material, participant, date and stock-type indicator.
    /// </summary>
    public class RegistroK200 : ModeloRegistro
    {
        #region Atributos
        private RegistroK100 _paiK100;
        #endregion

        #region Filhos
        public override ModeloRegistro[] Filhos
        {
            get
            {
                return new ModeloRegistro[0];
            }
        }
        #endregion //Filhos

        #region Parent
        public RegistroK100 PaiK100
        {
            get
            {
                return _paiK100;
            }
        }
        #endregion //Parent

        #region Campos
        /// <summary>
        /// Equals reads DataEstoqueFinal, CodigoMaterial, IndicadorTipoEstoque and
        /// CodigoParticipante; QuantidadeEmEstoque takes no part in identity.
        /// </summary>
        public DateTime DataEstoqueFinal;
        public string CodigoMaterial;
        public decimal QuantidadeEmEstoque;
        public string IndicadorTipoEstoque;
        public string CodigoParticipante;
        #endregion //Campos

        /// <summary>
        /// Only stores the parent; AdicionarRegistroK200 must be called for the record to be
        /// written.
        /// </summary>
        public RegistroK200(RegistroK100 pai) : base("K200")
        {
            _paiK100 = pai;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, DataEstoqueFinal);
            PreencherCampo(sb, CodigoMaterial);
            // The quantity is fixed at 3 decimals here instead of CasasDecimaisBlocoK, and zero is
            // written without the positive-only flag used by K270 and K280.
            PreencherCampo(sb, QuantidadeEmEstoque, 3);
            PreencherCampo(sb, IndicadorTipoEstoque);
            PreencherCampo(sb, CodigoParticipante);
            base.PreencherFim(sb);
            base.PreencherFilhos(sb);
            return sb.ToString();
        }

        /// <summary>
        /// The string fields are compared with ==, which for string operands compares values, so
        /// null matches only null; same material, date and indicator with participants "P1" and
        /// "P2" give two distinct records.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == this) return true;
            if (obj == null) return false;
            if (obj.GetType() != GetType()) return false;

            RegistroK200 p = (RegistroK200)obj;
            return
                p.CodigoMaterial == CodigoMaterial &&
                p.CodigoParticipante == CodigoParticipante &&
                p.DataEstoqueFinal == DataEstoqueFinal &&
                p.IndicadorTipoEstoque == IndicadorTipoEstoque;
        }

        public override int GetHashCode()
        {
            // Only CodigoMaterial and the date feed the hash (material counted with weights
            // 1+7+13). Records that differ only by participant or indicator collide but stay
            // distinct under Equals, which is still consistent.
            return
                SafeGetHashCode(CodigoMaterial) +
                SafeGetHashCode(CodigoMaterial) * 7 +
                SafeGetHashCode(CodigoMaterial) * 13 +
                DataEstoqueFinal.GetHashCode() * 19;
        }

        /// <summary>
        /// Returns 0 for null so GetHashCode never calls a method on a null string.
        /// </summary>
        private int SafeGetHashCode(string p)
        {
            return p == null ? 0 : p.GetHashCode();
        }
    }

    /// <summary>
    /// Period header of the K block. It owns the K200, K230, K250, K270 and K280 lists. Each
    /// Adicionar method drops any record equal to one already present.
    /// </summary>
    public class RegistroK100 : ModeloRegistro
    {
        #region Atributos
        /// <summary>
        /// Child records reach CasasDecimaisBlocoK through this parent when they are written.
        /// </summary>
        private RegistroK001 _paiK001;
        /// <summary>
        /// Each list is filled only by its own Adicionar method using that record type's Equals;
        /// for K280, which has no override, only the very same instance is skipped.
        /// </summary>
        private List<RegistroK200> listaRegistrosK200 = new List<RegistroK200>();
        private List<RegistroK230> listaRegistrosK230 = new List<RegistroK230>();
        private List<RegistroK250> listaRegistrosK250 = new List<RegistroK250>();
        private List<RegistroK270> listaRegistrosK270 = new List<RegistroK270>();
        private List<RegistroK280> listaRegistrosK280 = new List<RegistroK280>();
        #endregion

        #region Filhos
        /// <summary>
        /// Children are grouped by type in the fixed order K200, K230, K250, K270, K280, whatever
        /// order they were added in across types; within one type insertion order is kept.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get
            {
                List<ModeloRegistro> lista = new List<ModeloRegistro>();
                // K200, K230, K250, K270 and K280 children are written by PreencherFilhos.
                lista.AddRange(RegistrosK200);
                lista.AddRange(RegistrosK230);
                lista.AddRange(RegistrosK250);
                lista.AddRange(RegistrosK270);
                lista.AddRange(RegistrosK280);

                return lista.ToArray();
            }
        }
        #endregion //Filhos

        #region Parent
        public RegistroK001 PaiK001
        {
            get
            {
                return _paiK001;
            }
        }
        #endregion //Parent

        #region Properties
        
        /// <summary>
        /// Each Registros property returns a new array copy of its list, so callers cannot add or
        /// remove children through it.
        /// </summary>
        public RegistroK200[] RegistrosK200
        {
            get
            {
                return listaRegistrosK200.ToArray();
            }
        }
        public RegistroK230[] RegistrosK230
        {
            get
            {
                return listaRegistrosK230.ToArray();
            }
        }
        public RegistroK250[] RegistrosK250
        {
            get
            {
                return listaRegistrosK250.ToArray();
            }
        }
        public RegistroK270[] RegistrosK270
        {
            get
            {
                return listaRegistrosK270.ToArray();
            }
        }
        public RegistroK280[] RegistrosK280
        {
            get
            {
                return listaRegistrosK280.ToArray();
            }
        }
        #endregion //Properties

        #region Campos
        /// <summary>
        /// The only fields written for K100; nothing here checks that DataInicial is not after
        /// DataFinal.
        /// </summary>
        public DateTime DataInicial;
        public DateTime DataFinal;
        #endregion //Campos

        #region Metodos
        /// <summary>
        /// A K200 equal by material, participant, date and indicator is skipped, so the first one
        /// added keeps its quantity.
        /// </summary>
        public void AdicionarRegistroK200(RegistroK200 K200)
        {
            if (!listaRegistrosK200.Contains(K200)) listaRegistrosK200.Add(K200);
        }
        public bool TemRegistroK200(RegistroK200 k200)
        {
            return listaRegistrosK200.Contains(k200);
        }
        /// <summary>
        /// Returns the stored instance; if no equal K200 exists the indexer throws
        /// ArgumentOutOfRangeException, so pair it with TemRegistroK200.
        /// </summary>
        public RegistroK200 EncontrarRegistroK200(RegistroK200 k200)
        {
            int idx = listaRegistrosK200.IndexOf(k200);
            return listaRegistrosK200[idx];
        }

        /// <summary>
        /// A later K230 for a material already present is skipped along with any K235 children it
        /// carried.
        /// </summary>
        public void AdicionarRegistroK230(RegistroK230 K230)
        {
            if (!listaRegistrosK230.Contains(K230)) listaRegistrosK230.Add(K230);
        }
        public bool TemRegistroK230(RegistroK230 K230)
        {
            return listaRegistrosK230.Contains(K230);
        }
        public RegistroK230 EncontrarRegistroK230(RegistroK230 k230)
        {
            int idx = listaRegistrosK230.IndexOf(k230);
            return listaRegistrosK230[idx];
        }

        /// <summary>
        /// Equality here is material plus production date, per RegistroK250.Equals.
        /// </summary>
        public void AdicionarRegistroK250(RegistroK250 K250)
        {
            if (!listaRegistrosK250.Contains(K250)) listaRegistrosK250.Add(K250);
        }
        public bool TemRegistroK250(RegistroK250 K250)
        {
            return listaRegistrosK250.Contains(K250);
        }
        public RegistroK250 EncontrarRegistroK250(RegistroK250 k250)
        {
            int idx = listaRegistrosK250.IndexOf(k250);
            return listaRegistrosK250[idx];
        }

        /// <summary>
        /// Equality here is material plus both corrected dates, per RegistroK270.Equals.
        /// </summary>
        public void AdicionarRegistroK270(RegistroK270 K270)
        {
            if (!listaRegistrosK270.Contains(K270)) listaRegistrosK270.Add(K270);
        }
        public bool TemRegistroK270(RegistroK270 K270)
        {
            return listaRegistrosK270.Contains(K270);
        }
        public RegistroK270 EncontrarRegistroK270(RegistroK270 k270)
        {
            int idx = listaRegistrosK270.IndexOf(k270);
            return listaRegistrosK270[idx];
        }

        /// <summary>
        /// K280 has no Equals override, so only the same instance added twice is skipped; two
        /// objects with identical fields are both kept.
        /// </summary>
        public void AdicionarRegistroK280(RegistroK280 K280)
        {
            if (!listaRegistrosK280.Contains(K280)) listaRegistrosK280.Add(K280);
        }
        public bool TemRegistroK280(RegistroK280 K280)
        {
            return listaRegistrosK280.Contains(K280);
        }
        /// <summary>
        /// Finds only the very instance that was added; an equal-looking copy gives -1 and the
        /// indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public RegistroK280 EncontrarRegistroK280(RegistroK280 k280)
        {
            int idx = listaRegistrosK280.IndexOf(k280);
            return listaRegistrosK280[idx];
        }
        #endregion

        /// <summary>
        /// Stores the parent without checks; the children later read CasasDecimaisBlocoK from it,
        /// so it must not be null before they are written.
        /// </summary>
        public RegistroK100(RegistroK001 pai)
            : base("K100")
        {
            _paiK001 = pai;
        }

        /// <summary>
        /// Reads no decimal count itself; only the two dates are written on this line before
        /// PreencherFilhos.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, DataInicial);
            PreencherCampo(sb, DataFinal);
            base.PreencherFim(sb);
            base.PreencherFilhos(sb);
            return sb.ToString();
        }
    }
}
