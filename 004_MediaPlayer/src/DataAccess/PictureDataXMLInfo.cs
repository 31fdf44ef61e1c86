/*
 * Writes a small UTF-8 XML file recording one backup. The file holds a new GUID, the given path
 * and database name, a readable local timestamp and the current tick count.
 */
using System;
using System.Runtime.InteropServices;
using MediaPlayer.Data;
using System.Xml;

namespace MediaPlayer.DataAccess
{
    class PictureDataXMLInfo
    {
        public void CreateXMLFile(string path, string dbName, string pathOfXML)
        {
            // XmlTextWriter creates pathOfXML, replacing any existing file with that name.
            XmlTextWriter writer = new XmlTextWriter(pathOfXML, System.Text.Encoding.UTF8);

            writer.WriteStartDocument();
            writer.WriteStartElement("DataBaseInfo");
            writer.WriteStartElement("BackupInfo");
            writer.WriteElementString("ID",Guid.NewGuid().ToString());
            writer.WriteElementString("Path", path);
            writer.WriteElementString("DBName", dbName);
            // DateTime.Now is read again for each part, so the parts can straddle a second or
            // minute boundary and disagree with Ticks.
            writer.WriteElementString("TimeOfBackup",DateTime.Now.Year.ToString()+"年"+DateTime.Now.Month+"月"+DateTime.Now.Day.ToString()+"日"+DateTime.Now.Hour.ToString()+"时"+DateTime.Now.Minute.ToString()+"分"+DateTime.Now.Second.ToString()+"秒");
            writer.WriteElementString("Ticks", DateTime.Now.Ticks.ToString());
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
        }
    }
}
