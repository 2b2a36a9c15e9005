/*
 * Fills a user control with a label whose font, text colour and bounds come from one section of
 * the settings file. Numbered position keys let several controls of one kind share that section.
 * Turning Bool_Edit on wires the label's mouse events to a Class_Move and shows a font and colour
 * menu. Class_Move hands its final bounds back through SaveBounds, and the menu items write their
 * choices under the same section. Subclasses set xuhao and section and give default bounds, then
 * call SetFormat so that stored values override those defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// A text on a display screen. Its font, colour and bounds are kept in the settings file under
    /// a section; while Bool_Edit is true it can be dragged and sized, and its menu sets font and
    /// colour.
    /// </summary>
    public class Control_Biaoqian : UserControl
    {
        /// <summary>
        /// Docked to fill the control, so it receives the mouse events that Class_Move acts on.
        /// </summary>
        public Label lab = new Label();
        /// <summary>Numbered controls keep their place as left{xuhao}/top{xuhao}; 0 means plain left/top.</summary>
        public int xuhao;
        /// <summary>
        /// Must be set before SetFormat, SaveBounds or the menu items run, since all of them read
        /// and write under it.
        /// </summary>
        protected string section = "";
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        /// <summary>
        /// Each control has its own mover, so drag state is never shared between controls.
        /// </summary>
        private readonly Class_Move move = new Class_Move(null);
        private bool edit;

        public Control_Biaoqian()
        {
            lab.Dock = DockStyle.Fill;
            lab.BackColor = Color.Transparent;
            lab.TextAlign = ContentAlignment.MiddleCenter;
            lab.Font = new Font("微软雅黑", 26F, FontStyle.Bold);
            Controls.Add(lab);
            menu.Items.Add("设置字体", null, (s, e) => ChooseFont());
            menu.Items.Add("设置颜色", null, (s, e) => ChooseColor());
        }

        public string Str_name
        {
            get { return lab.Text; }
            set { lab.Text = value; }
        }

        public bool Bool_Edit
        {
            get { return edit; }
            set
            {
                // Ignoring an unchanged value keeps the handlers from being added twice, which
                // would make each mouse event move the control twice.
                if (value == edit) return;
                edit = value;
                if (value)
                {
                    lab.MouseDown += move.MyMouseDown;
                    lab.MouseMove += move.MyMouseMove;
                    lab.MouseLeave += move.MyMouseLeave;
                }
                else
                {
                    lab.MouseDown -= move.MyMouseDown;
                    lab.MouseMove -= move.MyMouseMove;
                    lab.MouseLeave -= move.MyMouseLeave;
                }
                // The menu and border appear only in edit mode, marking which controls can be
                // arranged.
                lab.ContextMenuStrip = value ? menu : null;
                BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None;
            }
        }

        private string Number
        {
            // For example, xuhao 3 reads left3 and top3, while width and height stay shared by
            // every control in the section.
            get { return xuhao > 0 ? xuhao.ToString() : ""; }
        }

        /// <summary>Takes font, colour and bounds from the settings file's section key.</summary>
        public void SetFormat(string key)
        {
            section = key;
            // The Tag is set to the section too, which is what Class_Move's general Save reads.
            Tag = key;
            SetFormat();
        }

        public void SetFormat()
        {
            AutoSize = false;
            // Each default is the control's current value in the string form the reader parses, so
            // a missing key keeps what is already there.
            lab.Font = Class_Function.ReadIniFont(section, "字体", new FontConverter().ConvertToInvariantString(lab.Font));
            lab.ForeColor = Class_Function.ReadIniColor(section, "文字颜色", ColorTranslator.ToHtml(lab.ForeColor));
            // Width and height are not numbered, so resizing one numbered control changes the size
            // that all of them read.
            SetBounds(Class_Function.ReadIniInt(section, "left" + Number, Left.ToString()),
                Class_Function.ReadIniInt(section, "top" + Number, Top.ToString()),
                Class_Function.ReadIniInt(section, "width", Width.ToString()),
                Class_Function.ReadIniInt(section, "height", Height.ToString()));
        }

        public void SaveBounds()
        {
            // Writes exactly the keys that SetFormat reads.
            Class_Function.WriteIni(section, "left" + Number, Left.ToString());
            Class_Function.WriteIni(section, "top" + Number, Top.ToString());
            Class_Function.WriteIni(section, "width", Width.ToString());
            Class_Function.WriteIni(section, "height", Height.ToString());
        }

        private void ChooseFont()
        {
            FontDialog dialog = new FontDialog();
            dialog.Font = lab.Font;
            if (dialog.ShowDialog() != DialogResult.OK) return;
            lab.Font = dialog.Font;
            // Writes the same invariant font text that ReadIniFont reads in SetFormat.
            Class_Function.WriteIni(section, "字体", new FontConverter().ConvertToInvariantString(dialog.Font));
        }

        private void ChooseColor()
        {
            ColorDialog dialog = new ColorDialog();
            dialog.Color = lab.ForeColor;
            if (dialog.ShowDialog() != DialogResult.OK) return;
            lab.ForeColor = dialog.Color;
            Class_Function.WriteIni(section, "文字颜色", ColorTranslator.ToHtml(dialog.Color));
        }
    }
}
