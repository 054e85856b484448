/*
 * Lets the user choose a subject and a default e-mail row. On load it fills a multi-column combo
 * box from a table cached on Program; saving copies both choices into public fields and closes the
 * dialog.
 */
namespace GalsaVio;

using CyraRaDataLayer;
using CyraRaUtil;
using Edneeis.Controls;
using ScriptaUtil;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

public partial class FrmCRMEmailDefine : FrmCRMBasis
{
    #region Public Variables

    public int CustomerNumber = -1;
    public string EMailSubject = "";
    public int EMailDefault = -1;

    #endregion

    private MultiColumnComboBox mcbEMailDefault = new();

    public FrmCRMEmailDefine()
    {
        InitializeComponent();
    }

    protected override async Task<bool> Bewaar()
    {
        await Task.Delay(1);

        // The caller reads these fields after the dialog closes.
        EMailSubject = tbOnderwerp.Text;
        // With nothing selected the field becomes -1 instead of converting an empty value.
        EMailDefault = mcbEMailDefault.SelectedIndex == -1 ? -1 : Convert.ToInt32(mcbEMailDefault.SelectedValue);

        Sluit();
        return true;
    }

    private void FrmCRMEmailDefine_Load(object sender, EventArgs e)
    {
        // The query runs once; later dialogs reuse the cached table.
        if (Program.dtEMailDefault == null)
        {
            Program.dtEMailDefault = DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + "CRMEMails where CustomerNumber = -1;");
        }

        McbClass.mcbCRMEMailDefaultCreate(this, tbStandaardEMail, Program.dtEMailDefault, ScriptaTip1);

        // The lookup by name needs the create call to have added a control with exactly this name;
        // if it did not, the cast yields null and the next line throws.
        mcbEMailDefault = (MultiColumnComboBox)Controls["mcbCRMEMailDefaultCreate"];
        mcbEMailDefault.SelectedIndex = -1;
    }
}
