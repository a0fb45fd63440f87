using Brabevex.Context;

namespace Brabevex.Security.Cryptography
{
	/// <summary>
	/// The BrabevexObject class that is in charge of Encrypting the live Brabevex4 data
	/// within code, streams and storage. This uses a Des3 Encryption.
	/// </summary>
	public class BrabevexCryptoBroker : BrabevexObject
	{
		/// <summary>
		/// The Encryption Memory Space using a BrabevexThreadContext
		/// </summary>
		/// <param name="thread">The current Brabevex4 Thread</param>
		public BrabevexCryptoBroker(BrabevexThreadContext thread) : base(thread) {}
        ~BrabevexCryptoBroker() { this.Dispose(); }

		/// <summary>
		/// The internal DES3 Class
		/// </summary>
        internal static System.Security.Cryptography.TripleDESCryptoServiceProvider desCrypto =
            new System.Security.Cryptography.TripleDESCryptoServiceProvider();

		// We need these values for encrypting and decrypting
		private string aPublicKey = "", aPrivateKey = "";

		/// <summary>
		/// Stores the protected private Key values for the object
		/// </summary>
		protected string brabevexPrivateKey = "", brabevexPublicKey = "";

		/// <summary>
		/// Returns/Stores the public key of a cryptocode
		/// </summary>
		public string PublicKey
		{
            set { aPublicKey = this.Decode(value, brabevexPrivateKey, brabevexPublicKey); }
            get { return this.Encode(aPublicKey, brabevexPrivateKey, brabevexPublicKey); }
		}

		/// <summary>
		/// Returns/Stores the private key of a cryptocode
		/// </summary>
		public string PrivateKey
		{
			set { aPrivateKey = this.Decode(value, brabevexPrivateKey, brabevexPublicKey); }
			get { return this.Encode(aPrivateKey, brabevexPrivateKey, brabevexPublicKey); }
		}

		/// <summary>
		/// Generates a unique private and public key
		/// </summary>
		public void GenerateKeys()
		{ lock (desCrypto) { desCrypto.GenerateIV();
			aPublicKey = System.Convert.ToBase64String(desCrypto.IV);
		  desCrypto.GenerateKey();
			aPrivateKey = System.Convert.ToBase64String(desCrypto.Key); } }

		/// <summary>
		/// Encodes a value in ASCII using the stored keys
		/// </summary>
		/// <param name="encValue">The value to encode</param>
		public string Encode(string encValue)
		{ return this.Encode(encValue, aPrivateKey, aPublicKey); }

		/// <summary>
		/// Encodes a value in ASCII using the provided keys
		/// </summary>
		/// <param name="encValue">The value to encode</param>
		/// <param name="privateKey">The private key to use</param>
		/// <param name="publicKey">The public key to use</param>
		public string Encode(string encValue, string privateKey, string publicKey)
		{ byte[] byteValue;

			byteValue = System.Text.Encoding.ASCII.GetBytes(encValue);		// Convert the encValue

			try { byte[] keyBytes = System.Convert.FromBase64String(privateKey);	// Private Key
				  byte[] ivBytes = System.Convert.FromBase64String(publicKey);	// Public Key
					encValue = System.Convert.ToBase64String(desCrypto.CreateEncryptor(keyBytes, ivBytes).TransformFinalBlock(byteValue, 0, byteValue.Length)); }
																							// Encrypt the encValue

			catch { this.Thread.Exception.Raise("BrabevexGn", 42);
							  throw new BrabevexException(this.Thread); }		// Failed to encrypt some info

			return encValue; }												// Return the encValue

		/// <summary>
		/// Decodes a value using the stored keys
		/// </summary>
		/// <param name="decValue">The value to decode</param>
		public string Decode(string decValue)
		{ return this.Decode(decValue, aPrivateKey, aPublicKey); }

		/// <summary>
		/// Decodes a value using the provided keys
		/// </summary>
		/// <param name="decValue">The value to decode</param>
		/// <param name="privateKey">The private key to use</param>
		/// <param name="publicKey">The public key to use</param>
		public string Decode(string decValue, string privateKey, string publicKey)
		{ byte[] byteValue;

			byteValue = System.Convert.FromBase64String(decValue);			// Convert the decValue

			try { byte[] keyBytes = System.Convert.FromBase64String(privateKey);	// Private Key
				  byte[] ivBytes = System.Convert.FromBase64String(publicKey);	// Public Key
				decValue = System.Text.Encoding.ASCII.GetString(desCrypto.CreateDecryptor(keyBytes, ivBytes).TransformFinalBlock(byteValue, 0, byteValue.Length)); }
																							// Decrypt the decValue

			catch { this.Thread.Exception.Raise("BrabevexGn", 42);
							  throw new BrabevexException(this.Thread); }		// Failed to decrypt some info

			return decValue; }												// Return the decValue
	}
}
