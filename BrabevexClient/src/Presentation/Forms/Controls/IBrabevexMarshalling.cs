using System.Data;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Contrato que debe ser cumplido por cada control Brabevex del sistema, a fin de poder cargarse e interpretarse adecuadamente en la
	/// estructura del Repositorio Maestro de Objetos.
	/// </summary>
	internal interface IBrabevexMarshalling
	{
		/// <summary>
		/// Método declarado para realizar la lectura de una fila de configuración de atributos del control Brabevex.
		/// </summary>
		/// <param name="objRow">Fila con la configuración del control.</param>
		/// <param name="objSet">Conjunto con la configuración del objeto que contiene al control como uno de sus atributos.</param>
		void Marshall(DataRow objRow, DataSet objSet);
		/// <summary>
		/// Método declarado para realizar lo opuesto a Marshall(). Mediante este método la estructura en la base de datos del R.M.O. alimenta la
		/// configuración y propiedades del control.
		/// </summary>
		/// <param name="objRow">Fila con la configuración del control.</param>
		/// <param name="objSet">Conjunto de datos con las configuraciones del objeto.</param>
		void UnMarshall(DataRow objRow, DataSet objSet);
	}

}
