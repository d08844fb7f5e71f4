/*
 * Asks what to do when a scheduled task with the given name already exists and reports the choice
 * through DialogResult: Yes with TaskName replaced by a typed name, OK to overwrite the existing
 * task, Cancel otherwise.
 */
using System;
using System.Windows.Forms;

namespace zenneRa
{
    public partial class frmOptions_Task : Form
    {
        private string taskname;
        public string TaskName
        {
            get { return taskname; }
            set { taskname = value; }
        }

        public frmOptions_Task(string TasknameValue)
        {
            InitializeComponent();
            taskname = TasknameValue;
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string both when cancelled and when left blank; in either
            // case the dialog stays open.
            var input = Microsoft.VisualBasic.Interaction.InputBox("Bitte geben Sie hier einen Namen für die zu erstellende Aufgabe ein:", "Neue Aufgabe erstellen", "");

            if(input != string.Empty)
            {
                TaskName = input;
                DialogResult = DialogResult.Yes;
                Close();
            }           
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnÜberschreiben_Click(object sender, EventArgs e)
        {
            // Overwriting needs a second confirmation; answering No leaves the dialog open.
            if (MessageBox.Show("Diese Aktion ÜBERSCHREIBT die vorhandene Aufgabe mit den Standardwerten.\n\nSind Sie sicher?", "Überschreiben?",MessageBoxButtons.YesNo) == DialogResult.Yes)  
            {
                DialogResult = DialogResult.OK;
                Close();
            }
                
        }

        private void frmOptions_Task_Shown(object sender, EventArgs e)
        {
            // Replaces the designer text, which names a fixed task, with the name passed to the
            // constructor.
            textBox1.Text = "Die Aufgabe '" + TaskName+ "' ist bereits in der Aufgabenplanungsbibliothek im Ordner zendania vorhanden.";
        }
    }
}
