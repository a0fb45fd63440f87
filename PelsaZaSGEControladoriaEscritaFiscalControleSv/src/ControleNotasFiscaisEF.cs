/*
 * Looks up fiscal note entities and material data by numeric ID through the broker passed to the
 * base control. Each lookup binds a new entity to that broker, sets its key, and checks Exists()
 * before returning it, so a miss yields null or, for material data, an empty string.
 */
using System;
using System.Security.Cryptography;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using Brabevex.Collections;
using PelsaZa;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;


namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    /// <summary>
    /// Lookup service over the persistence broker passed to the constructor; every query runs
    /// through that broker as brabevexPb.
    /// </summary>
    public class ControleNotasFiscaisEF : BrabevexControlSv
    {
        public ControleNotasFiscaisEF(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {
        }


        public NfeEF ObterNfeEF(int idNFE)
        {
            NfeEF objNfe = new NfeEF(brabevexPb);
            // The ID must be assigned before Exists() is called, because the check runs on this
            // same instance.
            objNfe.AutoID = idNFE;

            if (objNfe.Exists())
            {
                return objNfe;
            }
            else
            {
                // Callers must test for null before using the note.
                return null;
            }
        }

        public NfsEF ObterNfsEF(int idNFS)
        {
            NfsEF objNfs = new NfsEF(brabevexPb);
            objNfs.AutoID = idNFS;

            if (objNfs.Exists())
            {
                return objNfs;
            }
            else
            {
                return null;
            }
        }

        public String ObterDadosMaterial(int autoIdMaterial)
        {
            PelsaZa.SGE.Entidade.Material material = new PelsaZa.SGE.Entidade.Material(brabevexPb);
            material.AutoId = autoIdMaterial;

            if (material.Exists())
            {
                BrabevexHashTable registro = new BrabevexHashTable();
                // Only the abbreviation is stored, under the key Descricao, so the returned string
                // holds a single entry.
                registro.Add("Descricao", material.Abreviatura);

                return registro.ToString();
            }
            else
            {
                // A missing material gives an empty string rather than null, unlike the two note
                // lookups.
                return String.Empty;
            }            
        }

    }
}
