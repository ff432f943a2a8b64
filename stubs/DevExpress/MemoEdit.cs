// Stand-in for DevExpress.XtraEditors.MemoEdit (DevExpress is not served here): a multi-line
// text box with the Properties members that frm_main.Designer.cs sets. NullText is shown in
// grey while the box is empty; Text is only what the user typed or the program set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum WordWrap { Default, Wrap, NoWrap }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        /// <summary>
        /// Setting BackColor, ForeColor or Font here leaves the matching Use flag false, unlike
        /// DevExpress, where setting an appearance value also turns its Use option on.
        /// </summary>
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.Utils;

    public class RepositoryItemMemoEdit : ISupportInitialize
    {
        internal event EventHandler Changed;

        public RepositoryItemMemoEdit()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            ScrollBars = ScrollBars.Vertical;
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public string NullText { get; set; }
        public ScrollBars ScrollBars { get; set; }

        public void BeginInit() { }

        /// <summary>
        /// Properties reach the box only when EndInit raises Changed. A value set after EndInit
        /// waits for the next EndInit, unlike DevExpress, where the editor updates as soon as its
        /// Properties change.
        /// </summary>
        public void EndInit()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Repository;

    /// <summary>
    /// This derives from the WinForms TextBox, whereas the DevExpress MemoEdit is a TextEdit-based
    /// editor and not a TextBox.
    /// </summary>
    public class MemoEdit : TextBox
    {
        private readonly RepositoryItemMemoEdit properties = new RepositoryItemMemoEdit();
        private readonly Label nullTextLabel = new Label();
        private Color enabledForeColor;

        public MemoEdit()
        {
            Multiline = true;
            nullTextLabel.ForeColor = SystemColors.GrayText;
            nullTextLabel.BackColor = Color.Transparent;
            nullTextLabel.Location = new Point(2, 2);
            nullTextLabel.AutoSize = true;
            nullTextLabel.Click += delegate { Focus(); };
            Controls.Add(nullTextLabel);
            properties.Changed += delegate { ApplyProperties(); };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemMemoEdit Properties
        {
            get { return properties; }
        }

        private void ApplyProperties()
        {
            AppearanceObject appearance = properties.Appearance;
            if (appearance.Options.UseBackColor) BackColor = appearance.BackColor;
            if (appearance.Options.UseFont && appearance.Font != null) Font = appearance.Font;
            if (appearance.Options.UseTextOptions) WordWrap = appearance.TextOptions.WordWrap != Utils.WordWrap.NoWrap;
            enabledForeColor = ForeColor;
            ScrollBars = properties.ScrollBars;
            nullTextLabel.Font = Font;
            nullTextLabel.Text = properties.NullText;
            nullTextLabel.MaximumSize = new Size(Math.Max(Width - 4, 1), 0);
            UpdateNullText();
        }

        private void UpdateNullText()
        {
            nullTextLabel.Visible = TextLength == 0 && !string.IsNullOrEmpty(properties.NullText);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            UpdateNullText();
            base.OnTextChanged(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (properties.AppearanceDisabled.Options.UseForeColor)
                ForeColor = Enabled ? enabledForeColor : properties.AppearanceDisabled.ForeColor;
            base.OnEnabledChanged(e);
        }
    }
}
