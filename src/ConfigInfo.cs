using System;
using System.Xml;

namespace OCSNEO
{
    /// <summary>
    /// Holds the two settings as process-wide static fields; saveSettings writes them to
    /// setting.xml beside the executable and LoadSettings reads them back.
    /// </summary>
    public static class ConfigInfo
    {
        /// <summary>
        /// Default used until LoadSettings succeeds; 1800000 ms is 30 minutes if read as a timer
        /// interval.
        /// </summary>
        public static int _Timer = 1800000;
        public static int _backupDeleteIntevar = 60;

        public static void saveSettings()
        {

            
            XmlDocument xmlDoc = new XmlDocument();                                    //xml파일 저장 준비

            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", string.Empty));  //처음 기본값 지정해주기

            XmlElement root = xmlDoc.CreateElement("root");
            xmlDoc.AppendChild(root);

            XmlElement node = xmlDoc.CreateElement("timer");                                    //여기서 값을 지정해준다.
            node.InnerText = _Timer.ToString();

            XmlElement node2 = xmlDoc.CreateElement("backupDeleteIntevar");                                    //여기서 값을 지정해준다.
            node2.InnerText = _backupDeleteIntevar.ToString();

            root.AppendChild(node);
            root.AppendChild(node2);

            xmlDoc.Save(System.Windows.Forms.Application.StartupPath + @"\setting.xml");           //프로그램 시작경로에 저장

        }
        public static void LoadSettings()
        {
            
            XmlDocument xmlDoc = new XmlDocument();
            // Throws if setting.xml is missing, so saveSettings must have run at least once before
            // loading.
            string text = System.IO.File.ReadAllText(System.Windows.Forms.Application.StartupPath + @"\setting.xml");         // 환경설정 xml 읽기

            xmlDoc.LoadXml(text);
            XmlNode root = xmlDoc.DocumentElement;                              // 루트 찾기

            XmlNodeList oNodes = root.SelectNodes(@"/root/timer");     // 그 아래 자식 값을 찾음 (timer를 가지는)
            // Absolute path, so the root element must be named "root"; a missing node makes
            // oNodes[0] null and non-numeric text makes Convert.ToInt32 throw.
            _Timer = Convert.ToInt32(oNodes[0].InnerText);              // 그 찾은 값을 가지고 와서 설정 해준다.

            oNodes = root.SelectNodes(@"/root/backupDeleteIntevar");     // 그 아래 자식 값을 찾음 (backupDeleteIntevar를 가지는)
            _backupDeleteIntevar = Convert.ToInt32(oNodes[0].InnerText);              // 그 찾은 값을 가지고 와서 설정 해준다.
        }
    }
}
