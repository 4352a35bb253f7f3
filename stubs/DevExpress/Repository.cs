// Stand-in for the DevExpress editor settings objects (an editor's Properties) and their enums.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Delete, OK, Plus, Minus }

    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
        }

        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool BeepOnError { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; changes are reported to the editor through Changed.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        BorderStyles borderStyle;
        internal event Action Changed;

        public RepositoryItem()
        {
            foreach (AppearanceObject a in new[] { Appearance, AppearanceDisabled, AppearanceFocused, AppearanceReadOnly })
                a.Changed += OnChanged;
        }

        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool AllowFocused { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnChanged(); } }

        protected void OnChanged()
        {
            Changed?.Invoke();
        }

        /// <summary>
        /// BeginInit and EndInit are empty in this stub, so every setting changed between them
        /// raises Changed at once. DevExpress holds back updates between BeginInit and EndInit and
        /// applies them together at EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;

        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// Buttons is a plain list in this stub, so adding or removing a button tells the editor
        /// nothing. The DevExpress button collection notifies its owning editor of such changes,
        /// and the same gap holds for the lookup Columns list.
        /// </summary>
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    public class RepositoryItemTimeSpanEdit : RepositoryItemButtonEdit
    {
        public bool AllowEditDays { get; set; } = true;
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        int dropDownRows = 7;
        internal event Action DataChanged;

        public object DataSource { get { return dataSource; } set { dataSource = value; DataChanged?.Invoke(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; DataChanged?.Invoke(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; DataChanged?.Invoke(); } }
        public string NullText { get; set; } = "";
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get { return dropDownRows; } set { dropDownRows = value; OnChanged(); } }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        string onText = "On", offText = "Off";

        public string OnText { get { return onText; } set { onText = value; OnChanged(); } }
        public string OffText { get { return offText; } set { offText = value; OnChanged(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;

        public bool ShowMenu { get; set; } = true;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
    }
}
