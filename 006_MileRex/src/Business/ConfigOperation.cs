/*
 * Keeps the application's settings in an encrypted XML file under the user's roaming
 * application-data folder. The folder and file names are picked by an edition letter that the
 * constructor reads once. open() builds the path, loads and decrypts the file, and replaces it
 * with an empty MileRex root if it is missing or lacks the marker attribute. The get and modify
 * methods then read and change only the in-memory document. save() encrypts that document in place
 * and writes it out, so open() must come first, and must be called again after a save before
 * further reads.
 */
using System;
using System.Collections;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

namespace MileRex.Business
{
    public class ConfigOperation
    {
        /// <summary>
        /// Holds the decrypted settings between open() and save(), and the encrypted form after
        /// save().
        /// </summary>
        private XmlDocument xmlDoc;
        private XMLOperation xmlOp;
        private FormMain fm;
        private String fileName;
        /// <summary>
        /// Edition letter from EditionManagement, fixed for the object's life; both name lookups
        /// switch on it.
        /// </summary>
        private char systemEditionType;
        /// <summary>
        /// Set by open(); cleared only when save() finishes without an exception.
        /// </summary>
        private bool _opened;
        public bool opened
        {
            get
            {
                return _opened;
            }
        }

        public ConfigOperation(FormMain fm)
        {
            xmlOp = new XMLOperation(null);
            this.fm = fm;
            EditionManagement em = new EditionManagement();
            systemEditionType = em.EidtionType();
            em = null;
        }

        public void open()
        {
            // The path must be known before configFileCheck, which may create the file there.
            fileName = getConfigFileName();
            xmlDoc = new XmlDocument();
            configFileCheck(fileName);
            _opened = true;
        }

        public void save()
        {
            try
            {
                EncryptXML ex=new EncryptXML();
                // Replaces the document with its encrypted text before writing, so the in-memory
                // copy no longer holds the plain MileRex paths the getters select.
                xmlDoc.LoadXml(ex.encryptXML(xmlDoc.OuterXml));
                xmlDoc.Save(fileName);
                _opened = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the attributes of the first node matching the XPath, as gathered by
        /// xmlOp.getAttributes. Gives null when the node is absent or any step throws; in the
        /// second case the error is shown through fm first.
        /// </summary>
        public Hashtable configValueGet(string selectNode, string attribName)
        {
            Hashtable hash = null;
            try
            {
                XmlNode node = xmlDoc.SelectSingleNode(selectNode);
                if (node != null)
                {
                    // A matching node that is not an element fails this cast and lands in the
                    // catch, giving null.
                    XmlElement element = (XmlElement)node;
                    hash = xmlOp.getAttributes(element, attribName);
                }
            }
            catch (Exception e)
            {
                fm.proFunction.showErrControl(e);
                hash = null;
            }
            return hash;
        }
        private string getConfigFileName()
        {
            string fileName, appDataPath;

            appDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string dicname = getConfigDicName();
            // Example: edition 'S' gives <AppData>\ReportStd, created if missing, and the file
            // ReportStd.config inside it.
            appDataPath = appDataPath + @"\" + dicname;
            if (!(System.IO.Directory.Exists(appDataPath)))
            {
                System.IO.Directory.CreateDirectory(appDataPath);
            }

            string configname = getConfigName();
            fileName = appDataPath + "\\" + configname;

            return fileName;
        }
        public string getConfigDicName()
        {
            string dicname = "Report";
            switch (systemEditionType)
            {
                case 'V':
                    dicname = "ReportPre";
                    break;
                case 'S':
                    dicname = "ReportStd";
                    break;
                case 'P':
                    dicname = "ReportPro";
                    break;
                case 'R':
                    dicname = "ReportUSB";
                    break;
                case 'N':
                    dicname = "ReportNet";
                    break;
                case 'A':
                    dicname = "ReportAll";
                    break;
                case 'T':
                    dicname = "ReportTest";
                    break;
                default:
                    dicname = "Report";
                    break;
            }
            return dicname;
        }
        /// <summary>
        /// Matches getConfigDicName except for 'V', which keeps the default Report.config while its
        /// folder is ReportPre.
        /// </summary>
        private string getConfigName()
        {
            switch (systemEditionType)
            {
                case 'V':
                    return "Report.config";
                case 'S':
                    return "ReportStd.config";
                case 'P':
                    return "ReportPro.config";
                case 'R':
                    return "ReportUSB.config";
                case 'N':
                    return "ReportNet.config";
                case 'A':
                    return "ReportAll.config";
                case 'T':
                    return "ReportTest.config";
                default:
                    return "Report.config";
            }
        }
        /// <summary>
        /// With clearFlag set, RemoveAll drops the node's existing attributes and children before
        /// the attributes from hash are applied. A missing node is created first and receives
        /// attributes only if nodeCreate returns 0. The result is 0 in every case.
        /// </summary>
        public int configModify(string modifyNode, Hashtable hash, bool clearFlag)
        {
            XmlNode node = xmlDoc.SelectSingleNode(modifyNode);
            if (node != null)
            {
                if (clearFlag)
                {
                    node.RemoveAll();
                }
                xmlOp.nodeSetAttribValue(xmlDoc, modifyNode, hash);
            }
            else
            {
                if (xmlOp.nodeCreate(xmlDoc, modifyNode) == 0)
                {
                    xmlOp.nodeSetAttribValue(xmlDoc, modifyNode, hash);
                }
            }
            return 0;
        }
        /// <summary>
        /// The plain keys CultrueInfo and InitCultrueInfo read fixed nodes under
        /// MileRex/Comm/Languge, with defaults "ENG" and "0" handed to xmlOp.nodeCheck when the
        /// node is absent. A selector containing "/" is run as an XPath and gives its InnerText or
        /// null, and any other plain name gives "ENG". Example: "Theme" returns "ENG", while
        /// "MileRex/Theme" returns null if that node does not exist.
        /// </summary>
        public string configValueGet(string selectNode)
        {
            getConfigFileName();
            string cultrueInfo = "ENG";
            switch (selectNode)
            {
                case "CultrueInfo":
                    XmlNode node = xmlDoc.SelectSingleNode("MileRex/Comm/Languge/CultrueInfo");
                    if (node != null)
                    {
                        cultrueInfo = node.InnerText;
                    }
                    else
                    {
                        xmlOp.nodeCheck(xmlDoc, "MileRex/Comm/Languge/CultrueInfo", cultrueInfo);
                    }
                    break;
                case "InitCultrueInfo":
                    node = xmlDoc.SelectSingleNode("MileRex/Comm/Languge/InitCultrueInfo");
                    if (node != null)
                    {
                        cultrueInfo = node.InnerText;
                    }
                    else
                    {
                        cultrueInfo = "0";
                        xmlOp.nodeCheck(xmlDoc, "MileRex/Comm/Languge/InitCultrueInfo", cultrueInfo);
                    }
                    break;
                default:
                    break;
            }
            // This check runs after the switch, so a named key is answered from cultrueInfo while
            // an XPath is answered from the document.
            if (selectNode.Contains("/"))
            {
                XmlNode node = xmlDoc.SelectSingleNode(selectNode);
                if (node == null)
                {
                    return null;
                }
                else
                {
                    return node.InnerText;
                }
            }
            else
            {
                return cultrueInfo;
            }
        }

        /// <summary>
        /// Keeps the loaded document only if it decrypts and its root MileRex carries
        /// Nogika="Nogika001". A missing, unreadable or unmarked file is replaced by a fresh root
        /// carrying that marker.
        /// </summary>
        private int configFileCheck(String fileName)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    // The stored file is the encrypted XML written by save(); decryptXML turns it
                    // back into the plain document.
                    xmlDoc.Load(fileName);
                    EncryptXML ex;
                    ex = new EncryptXML();
                    xmlDoc.LoadXml(ex.decryptXML(xmlDoc.OuterXml));
                    XmlNode node = xmlDoc.SelectSingleNode("MileRex");
                    // Only a root carrying the marker keeps the loaded file; an exception anywhere
                    // in loading or decrypting also falls through to the rebuild below.
                    if (node != null && ((XmlElement)node).GetAttribute("Nogika") == "Nogika001")
                    {
                        return 0;
                    }
                }
            }
            catch (Exception)
            {
            }
            Hashtable hash = new Hashtable();
            hash.Add("Nogika", "Nogika001");
            // Writes a fresh file to disk through xmlOp, then loads the same root into xmlDoc so
            // memory and file agree; every path returns 0.
            xmlOp.createXML(fileName, "MileRex", hash, "");
            xmlDoc.LoadXml("<MileRex Nogika=\"Nogika001\" />");
            return 0;
        }
        public int configModify(string modifyNode, string val)
        {
            // An empty path or value first makes sure the Comm/Languge branch exists, with
            // CultrueInfo "ENG" and InitCultrueInfo "0".
            if ("" == modifyNode || "" == val)
            {
                xmlOp.childElement(xmlDoc, "MileRex", "Comm", "");
                xmlOp.childElement(xmlDoc, "MileRex/Comm", "Languge", "");
                xmlOp.childElement(xmlDoc, "MileRex/Comm/Languge", "CultrueInfo", "ENG");
                xmlOp.childElement(xmlDoc, "MileRex/Comm/Languge", "InitCultrueInfo", "0");
            }
            switch (modifyNode)
            {
                case "CultrueInfo":
                    XmlNode node = xmlDoc.SelectSingleNode("MileRex/Comm/Languge/CultrueInfo");
                    if (node != null)
                    {
                        node.InnerText = val;
                    }
                    else
                    {
                        xmlOp.nodeCheck(xmlDoc, "MileRex/Comm/Languge/CultrueInfo", val);
                    }
                    break;
                case "InitCultrueInfo":
                    node = xmlDoc.SelectSingleNode("MileRex/Comm/Languge/InitCultrueInfo");
                    if (node != null)
                    {
                        node.InnerText = val;
                    }
                    else
                    {
                        xmlOp.nodeCheck(xmlDoc, "MileRex/Comm/Languge/InitCultrueInfo", val);
                    }
                    break;
                default:
                    break;
            }
            // Runs for every call, including the two named keys, with modifyNode passed to
            // nodeCheck as the path; the method always returns 0.
            xmlOp.nodeCheck(xmlDoc, modifyNode, val);
            return 0;
        }

    }
}
