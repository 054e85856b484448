using System;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace CyraRaDataLayer.CRMDefaultNotes
{
    public class CRMDefaultNotes
    {
        public int pubCRMDefaultNotesNumber { get; set; }
        public Task SaveDataFromForm(Form formulier) { throw new NotImplementedException(); }

        public Task LaadDataToForm(Form formulier, int keyValue) { throw new NotImplementedException(); }
    }
}
