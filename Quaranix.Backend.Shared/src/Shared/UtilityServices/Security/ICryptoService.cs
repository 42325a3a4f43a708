namespace Quaranix.Backend.Shared.Shared.UtilityServices.Security
{
    /// <summary>
    /// This interface provides basic rsa crypto methods
    /// </summary>
    public interface ICryptoService
    {
        /// <summary>
        /// This method initializes new key material. If old key material existed before, it'll be overwritten
        /// </summary>
        void CreateNewKeyMaterial();

        /// <summary>
        /// This method decrypt a cyphertext with a private key
        /// </summary>
        /// <param name="cypher"></param>
        /// <returns>a plaintext string</returns>
        string Decrypt(string cypher);

        /// <summary>
        /// Encryptes a plaintext by using a certain encryption algorithm and a private key stored at LocalProxy
        /// </summary>
        /// <param name="plainText"></param>
        /// <returns>A ciphertext in base64 encoding</returns>
        string Encrypt(string plainText);

        /// <summary>
        /// Receives the lonely public key
        /// </summary>
        /// <returns>a public key in u+8 array bytes in base64 encoding format</returns>
        byte[] GetPublicKey();

        /// <summary>
        /// Loads private key material from an encrypted file on the disk, located at this project
        /// </summary>
        void LoadPrivateKey(bool createIfNotExists = false);
    }
}
