/*
 * Encrypts and decrypts XML documents, from files or from strings, with the .NET EncryptedXml
 * classes. Every public method first rebuilds the RSA provider from the key XML in strRsa and maps
 * it under the name in encryptKey. Encryption then replaces the root element with an EncryptedData
 * element, and decryption lets DecryptDocument find the key by that same name. The file methods
 * pass their paths through fields, so calls on one instance overwrite each other's paths. Caught
 * errors are written to the log and rethrown as a plain Exception carrying only the message.
 */
using System;
using System.Xml;
using System.Xml.Xsl;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;

namespace MileRex.Business
{
    /// <summary>
    /// XML文件加密类
    /// </summary>
    public class EncryptXML
    {
        //加密算法密钥
        private string encryptKey = "Nogika";
        private RSACryptoServiceProvider rsa;
        private string m_openFileName;
        private string m_saveFileName;

        //加密算法RSA的两个密钥
        private string strRsa = @"<RSAKeyValue>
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
        /// 加密（XML文件）,
        /// openFile：带加密的xml文件路径,saveFile: 加密后保存文件的路径
        /// </summary>
        /// <param name="openFile"></param>
        /// <param name="saveFile"></param>
        public void encrypt(string openFile, string saveFile)
        {
            m_openFileName = openFile;
            m_saveFileName = saveFile;
            initRSA();
            encryptXML();
        }

        /// <summary>
        /// 解密（XML文件）,
        /// openFile：带加密的xml文件路径,saveFile: 加密后保存文件的路径
        /// </summary>
        /// <returns></returns>
        public int decrypt(string openFile, string saveFile)
        {
            int result = 0;
            m_openFileName = openFile;
            m_saveFileName = saveFile;
            initRSA();
            // decryptXML sets 1 only just before rethrowing, so this method either returns 0 or
            // throws.
            result = decryptXML();
            return result;
        }
        
        //初始化RSA
        private void initRSA()
        {
            rsa = new RSACryptoServiceProvider();
            // The key XML includes the private parameters, which decryption needs to unwrap the
            // session key.
            rsa.FromXmlString(strRsa);
        }

        /* 加密N文件 */
        private void encryptXML()
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument(); //相对路径
                // A null resolver stops external resources such as DTDs from being fetched while
                // loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(m_openFileName);
                xmlDoc.LoadXml(xmlDoc.OuterXml);

                XmlElement ele = xmlDoc.DocumentElement;
                EncryptedXml exml = new EncryptedXml(xmlDoc);
                exml.AddKeyNameMapping(encryptKey, rsa);
                // Encrypt with a key name generates a symmetric session key for the element and
                // wraps it with the RSA key mapped to that name. It also records the name, so
                // DecryptDocument can look the key up again.
                EncryptedData edata = exml.Encrypt(ele, encryptKey);
                // With content set to false the whole root element, tag included, is replaced, so
                // the saved file has EncryptedData as its root.
                EncryptedXml.ReplaceElement(ele, edata, false);
                xmlDoc.Save(m_saveFileName);     //加密后保存路径,可以覆盖原文件
            }
            catch (XmlException xmlE)
            {
                FileIOOperate.WriteLog(xmlE.ToString(), "");
                // Only XmlException is caught here; cryptographic and file errors propagate
                // unlogged.
                throw new Exception(xmlE.Message);          
            }
        }

        /* 解密算法 */
        private int decryptXML()
        {
            int result = 0;
            try
            {
                XmlDocument xmlDoc = new XmlDocument(); //相对路径
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(m_openFileName);
                xmlDoc.LoadXml(xmlDoc.OuterXml);

                EncryptedXml exml = new EncryptedXml(xmlDoc);
                exml.AddKeyNameMapping(encryptKey, rsa);
                // Decrypts each EncryptedData element in place using the key name recorded in it,
                // so the document must have been encrypted with the same key XML.
                exml.DecryptDocument();
                xmlDoc.Save(m_saveFileName);  //解密后保存路径
            }
            catch (Exception e)
            {
                result = 1;
                FileIOOperate.WriteLog(e.ToString(), "");
                throw new Exception(e.Message);
            }
            return result;
        }
        ///<summary>
        ///
        ///加密xml
        ///</summary>
        ///<param name="xml"></param>
        ///<returns></returns>
        public string encryptXML(string xml)
        {
            initRSA();
            try
            {
                XmlDocument xmlDoc = new XmlDocument(); //相对路径
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(xml);

                XmlElement ele = xmlDoc.DocumentElement;
                EncryptedXml exml = new EncryptedXml(xmlDoc);
                exml.AddKeyNameMapping(encryptKey, rsa);
                EncryptedData edata = exml.Encrypt(ele, encryptKey);
                EncryptedXml.ReplaceElement(ele, edata, false);
                // Same steps as the file version, but the encrypted document is returned as a
                // string instead of saved.
                return xmlDoc.OuterXml;
            }
            catch (XmlException xmlE)
            {
                FileIOOperate.WriteLog(xmlE.ToString(), "");
                throw new Exception(xmlE.Message);
            }
        }
        ///<summary>
        ///
        ///解密xml
        ///</summary>
        ///<param name="xml"></param>
        ///<returns></returns>
        public string decryptXML(string xml)
        {
            initRSA();
            try
            {
                XmlDocument xmlDoc = new XmlDocument(); //相对路径
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(xml);

                EncryptedXml exml = new EncryptedXml(xmlDoc);
                exml.AddKeyNameMapping(encryptKey, rsa);
                exml.DecryptDocument();
                return xmlDoc.OuterXml;
            }
            catch (Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                throw new Exception(e.Message);
            }
        }
    }
}
