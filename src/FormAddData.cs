/*
 * Modal date prompt: confirming, by the button or by Enter, copies the picker's date to textoData
 * and closes the dialog with Yes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WinForms
{
    /// <summary>
    /// Asks for a date; textoData holds it after a confirm, which returns Yes.
    /// </summary>
    public class FormAddData : Form
    {
        private readonly DateTimePicker dateTimePickerData = new DateTimePicker { Location = new Point(12, 12), Width = 200, Format = DateTimePickerFormat.Short };
        private readonly Button buttonConfirmar = new Button { Text = "&Confirmar", Location = new Point(218, 10), Width = 85 };

        public string textoData { get; set; }

        public FormAddData()
        {
            ClientSize = new Size(315, 44);
            Text = "Data";
            Controls.Add(dateTimePickerData);
            Controls.Add(buttonConfirmar);
            // Called after both controls are added; passing false leaves Escape unbound, so
            // cancelling is left to closing the window.
            new FormFormat(this).formatar(false);
            AcceptButton = buttonConfirmar;
            buttonConfirmar.Click += (s, e) =>
            {
                // Formatted with the current culture's short date pattern.
                textoData = dateTimePickerData.Value.ToShortDateString();
                DialogResult = DialogResult.Yes;
            };
        }
    }
}
