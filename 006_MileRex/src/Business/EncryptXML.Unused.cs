/*
 * Encrypts and decrypts XML with System.Security.Cryptography.Xml, either between two files or as
 * strings. Each public call first rebuilds the RSA provider from the embedded key XML. It then
 * registers the provider under a fixed key name, so EncryptedXml can wrap the session key on
 * encryption and find it again on decryption. Encryption replaces the whole root element with an
 * EncryptedData element, and decryption restores each EncryptedData element in the document. The
 * file-based methods pass their paths through fields, so encrypt and decrypt set them before the
 * private workers run.
 */
using System;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;


namespace MileRex.Business
{
    public class EncryptXML
    {
        /// <summary>
        /// Rebuilt by initRSA on each public call and shared with the workers through this field.
        /// </summary>
        private RSACryptoServiceProvider rsa;
        private string m_openFileName;
        private string m_saveFileName;

        //rsa RSAParameters
        string strRsa = @"<RSAKeyValue>
  <Modulus>RSA_MODULUS_PLACEHOLDER</Modulus> 
  <Exponent>RSA_EXPONENT_PLACEHOLDER</Exponent> 
  <P>RSA_P_PLACEHOLDER</P> 
  <Q>RSA_Q_PLACEHOLDER</Q> 
  <DP>RSA_DP_PLACEHOLDER</DP> 
  <DQ>RSA_DQ_PLACEHOLDER</DQ> 
  <InverseQ>RSA_INVERSEQ_PLACEHOLDER</InverseQ> 
  <D>RSA_D_PLACEHOLDER</D> 
  </RSAKeyValue>";

        /// <summary>
        /// Key name written into the encrypted output's KeyInfo and looked up again on decryption,
        /// so both sides must use the same string.
        /// </summary>
        private string encryptKey = "Lanvaro";

        public void encrypt(string openFile, string saveFile)
        {
            m_openFileName = openFile;
            m_saveFileName = saveFile;
            initRSA();
            encryptXML();
        }

        /// <summary>
        /// Returns 0 on success; any failure leaves as an exception rather than as a flag value.
        /// </summary>
        public int decrypt(string openFile, string saveFile)
        {
            int flag=0;
            m_openFileName = openFile;
            m_saveFileName = saveFile;
            initRSA();
            flag= decryptXML();
            return flag;
        }

        private void initRSA()
        {
            rsa = new RSACryptoServiceProvider();
            // FromXmlString loads both the public and the private parts, so one provider serves
            // for encryption and for decryption.
            rsa.FromXmlString(strRsa);
        }

        private void encryptXML()
        {
            try
            {
                // Create a new XML document.
                XmlDocument xmlDoc = new XmlDocument();
                // A null resolver stops the parser from fetching external DTDs or entities while
                // it loads the document.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(m_openFileName);
                xmlDoc.LoadXml(xmlDoc.OuterXml);

                // Get the element to encrypt.
                XmlElement elementToEncrypt = xmlDoc.DocumentElement;



                // Encrypt the element.
                EncryptedXml eXml = new EncryptedXml(xmlDoc);

                eXml.AddKeyNameMapping(encryptKey, rsa);
                // Encrypting by key name makes a random symmetric session key, encrypts the
                // element with it, and wraps that key with the RSA provider mapped to encryptKey.
                EncryptedData edElement = eXml.Encrypt(elementToEncrypt, encryptKey);

                // Replace the element with the encrypted content.
                EncryptedXml.ReplaceElement(elementToEncrypt, edElement, false);
                // The saved file now has an EncryptedData root in place of the original root
                // element.
                xmlDoc.Save(m_saveFileName);
            }
            catch (XmlException e)
            {
                // Only XML parse errors are rewrapped here; cryptographic and I/O errors pass up
                // unchanged.
                throw new Exception(e.Message);
            }
        }

        private int decryptXML()
        {
            int flag = 0;

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(m_openFileName);
                xmlDoc.LoadXml(xmlDoc.OuterXml);
                EncryptedXml eXml = new EncryptedXml(xmlDoc);
                eXml.AddKeyNameMapping(encryptKey, rsa);
                // Decrypts each EncryptedData element in place, finding the session key through
                // the key name mapping.
                eXml.DecryptDocument();
                xmlDoc.Save(m_saveFileName);
            }
            catch (Exception e)
            {
                flag = 1;
                // Failures are rethrown as a plain Exception that carries only the original
                // message.
                throw new Exception(e.Message);
            }
            return flag;
        }

        public string encryptXML(string xml)
        {
            initRSA();
            try
            {
                // Create a new XML document.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(xml);
                
                // Get the element to encrypt.
                XmlElement elementToEncrypt = xmlDoc.DocumentElement;

                // Encrypt the element.
                EncryptedXml eXml = new EncryptedXml(xmlDoc);

                eXml.AddKeyNameMapping(encryptKey, rsa);
                EncryptedData edElement = eXml.Encrypt(elementToEncrypt, encryptKey);

                // Replace the element with the encrypted content.
                EncryptedXml.ReplaceElement(elementToEncrypt, edElement, false);

                // Returns the document text, with the root replaced by its EncryptedData form,
                // instead of saving it.
                return xmlDoc.OuterXml;
            }
            catch (XmlException e)
            {
                throw new Exception(e.Message);
            }
        }

        public string decryptXML(string xml)
        {
            initRSA();
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(xml);
                EncryptedXml eXml = new EncryptedXml(xmlDoc);
                eXml.AddKeyNameMapping(encryptKey, rsa);
                eXml.DecryptDocument();
                return xmlDoc.OuterXml;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
