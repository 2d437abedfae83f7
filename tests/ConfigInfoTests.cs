/*
 * Checks that ConfigInfo saves and loads its two static integers through setting.xml beside the
 * executable; the tests share that file and those fields, so each prepares its own state first.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using OCSNEO;
using Xunit;

public class ConfigInfoTests
{
    static readonly string SettingFile = Path.Combine(Application.StartupPath, "setting.xml");

    [Fact]
    public void SaveWritesBothValuesBesideTheExecutable()
    {
        ConfigInfo._Timer = 600000;
        ConfigInfo._backupDeleteIntevar = 30;
        ConfigInfo.saveSettings();

        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.Load(SettingFile);
        Assert.Equal("600000", xmlDoc.SelectSingleNode("/root/timer").InnerText);
        Assert.Equal("30", xmlDoc.SelectSingleNode("/root/backupDeleteIntevar").InnerText);
    }

    [Fact]
    public void LoadSetsBothFields()
    {
        // These values differ from the save test's, so passing shows the fields were overwritten
        // from disk.
        File.WriteAllText(SettingFile, "<root><timer>5000</timer><backupDeleteIntevar>7</backupDeleteIntevar></root>");
        ConfigInfo.LoadSettings();
        Assert.Equal(5000, ConfigInfo._Timer);
        Assert.Equal(7, ConfigInfo._backupDeleteIntevar);
    }

    [Fact]
    public void LoadWithoutSettingFileThrows()
    {
        // File.Delete does not throw if the file is already gone.
        File.Delete(SettingFile);
        Assert.Throws<FileNotFoundException>(() => ConfigInfo.LoadSettings());
    }
}
