// Stand-in for DevExpress WinForms (SimpleButton, TextEdit, XtraTabControl): the members sabt uses, over Button, TextBox and TabControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, Office2003 }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx, Numeric }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public char PlaceHolder { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>
        /// A RegEx mask accepts a text that matches the pattern or can still become a match.
        /// "Can still become a match" is tried by padding with zeros, which covers the digit
        /// masks the forms use (\d+, \d\d\d...).
        /// </summary>
        public bool Accepts(string text)
        {
            // Only a RegEx mask is checked here: a Numeric mask lets any text through, unlike
            // DevExpress, which limits typing to numbers, and the placeholder, literal and display
            // settings are stored but never used.
            if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(EditMask) || text.Length == 0)
                return true;
            var re = new Regex("^(?:" + EditMask + ")$");
            for (int pad = 0; pad <= 32; pad++)
            {
                if (re.IsMatch(text + new string('0', pad)))
                    return true;
            }
            return false;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The editor settings; MaxLength and the font are applied to the owner.</summary>
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        private readonly TextEdit owner;

        public RepositoryItemTextEdit(TextEdit owner)
        {
            this.owner = owner;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// DisplayFormat and EditFormat are only stored, and the text is never formatted with them
        /// as DevExpress does.
        /// </summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool ValidateOnEnterKey { get; set; }

        public int MaxLength
        {
            get { return owner.MaxLength; }
            // Zero, which means no limit in DevExpress, and any negative value both become 32767,
            // the TextBox default.
            set { owner.MaxLength = value > 0 ? value : 32767; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null)
                owner.Font = Appearance.Font;
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public BorderStyles ButtonStyle { get; set; }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new Repository.RepositoryItemTextEdit(this);
        }

        public Repository.RepositoryItemTextEdit Properties { get; }
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        // A typed character is refused when the resulting text does not fit the mask.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                string text = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
                if (!Properties.Mask.Accepts(text))
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && EnterMoveNextControl)
            {
                Control top = (Control)FindForm() ?? Parent;
                if (top != null)
                    top.SelectNextControl(this, true, true, true, true);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
    }

    public class XtraTabControl : TabControl
    {
        private XtraTabPage lastPage;

        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTab as XtraTabPage;
            if (page == lastPage)
                return;
            var prev = lastPage;
            lastPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }
    }
}
