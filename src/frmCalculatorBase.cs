using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace valroria
{
    /// <summary>
    /// Base of the calculators built in code, in the style of frmDowelDevelopmentLength: labelled
    /// inputs with defaults down the left, a read-only memo of results below them, every input
    /// change recomputing all results, and one message instead of results when an input does not
    /// parse.
    /// </summary>
    public abstract class frmCalculatorBase : XtraForm
    {
        private const int LabelLeft = 30, InputLeft = 270, Spacing = 35;
        private readonly Font regularFont = new Font("Segoe UI", 9F);
        private readonly MemoEdit memoResults;
        private int top = 30;

        protected frmCalculatorBase(string title, int memoHeight)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterScreen;
            memoResults = new MemoEdit { Size = new Size(600, memoHeight), Properties = { ReadOnly = true }, Font = regularFont };
        }

        /// <summary>Computes the results from the inputs; a FormatException shows the invalid-input message.</summary>
        protected abstract string Calculate();

        protected TextEdit AddInput(string label, string value)
        {
            var edit = new TextEdit { Location = new Point(InputLeft, top - 3), Width = 100, Text = value };
            AddRow(label, edit);
            edit.EditValueChanged += (s, e) => Recalculate();
            return edit;
        }

        protected ComboBoxEdit AddChoice(string label, params object[] items)
        {
            var choice = new ComboBoxEdit { Location = new Point(InputLeft, top - 3), Width = 200 };
            choice.Properties.Items.AddRange(items);
            choice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            choice.SelectedIndex = 0;
            AddRow(label, choice);
            choice.SelectedIndexChanged += (s, e) => Recalculate();
            return choice;
        }

        /// <summary>Places the results under the inputs and shows the first results.</summary>
        protected void ShowResults()
        {
            memoResults.Location = new Point(LabelLeft, top + 10);
            Controls.Add(memoResults);
            ClientSize = new Size(660, memoResults.Bottom + 20);
            Recalculate();
        }

        protected static double Read(TextEdit edit) => double.Parse(edit.Text, NumberStyles.Float, CultureInfo.InvariantCulture);

        private void AddRow(string label, Control editor)
        {
            Controls.Add(new LabelControl { Text = label, Location = new Point(LabelLeft, top), Font = regularFont });
            Controls.Add(editor);
            top += Spacing;
        }

        private void Recalculate()
        {
            try
            {
                memoResults.Text = Calculate();
            }
            catch (FormatException)
            {
                memoResults.Text = "Invalid input. Please check your entries.";
            }
        }
    }
}
