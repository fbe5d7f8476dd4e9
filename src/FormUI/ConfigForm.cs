/*
 * Lets the user pick a JSON file and either writes every page's current settings to it or loads
 * settings back from it. CfgParametersUtils gathers and applies the settings; this form only runs
 * the dialogs and reports the outcome in a message box.
 */
using System;
using System.Windows.Forms;
using QRCode_Reader.Configer;
using QRCode_Reader.FormUI.Base;
using QRCode_Reader.Service;
using QRCode_Reader.Util;

namespace QRCode_Reader.FormUI
{
    /// <summary>Exports every page's settings to a JSON file and imports one back.</summary>
    public partial class ConfigForm : BaseForm
    {
        public ConfigForm()
        {
            InitializeComponent();
        }

        private void mBtnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "JSON (*.json)|*.json", FileName = "cfg.json" })
            {
                // Cancelling the dialog does nothing, and the using block disposes the dialog
                // either way.
                if (dlg.ShowDialog() == DialogResult.OK) ExportConfig(dlg.FileName);
            }
        }

        private void mBtnImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "JSON (*.json)|*.json" })
            {
                if (dlg.ShowDialog() == DialogResult.OK) ImportConfig(dlg.FileName);
            }
        }

        internal void ExportConfig(string path)
        {
            PageConfigerParameters p = CfgParametersUtils.GetCfgParameters();
            // A null result stops the export before any file is touched.
            if (p == null)
            {
                MyMessageBox.ShowError("Não foi possível ler as configurações das páginas.");
                return;
            }
            try
            {
                JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(p), path);
            }
            catch (Exception ex)
            {
                LogcatService.WriteLogcat(ex);
                MyMessageBox.ShowError("Não foi possível gravar " + path + ".");
                // The exception is logged first, and returning here keeps the success message from
                // showing after a failed write.
                return;
            }
            MyMessageBox.ShowMessage("Configurações exportadas para " + path + ".");
        }

        internal void ImportConfig(string path)
        {
            // ShowCfgParameters returns whether the file was accepted, and the path appears in the
            // message either way.
            if (CfgParametersUtils.ShowCfgParameters(path)) MyMessageBox.ShowMessage("Configurações importadas de " + path + ".");
            else MyMessageBox.ShowError("Arquivo de configuração inválido: " + path + ".");
        }
    }
}
