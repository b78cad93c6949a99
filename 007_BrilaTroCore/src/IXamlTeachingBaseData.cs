using System;

namespace BrilaTro.Core
{
    /// <summary>
    /// The data a teaching tip button carries: its name, texts, link and the stored tip state.
    /// </summary>
    public interface IXamlTeachingBaseData
    {
        string TipName { get; set; }
        string TipTitle { get; set; }
        string TipSubTitle { get; set; }
        string HyperlinkText { get; set; }
        Uri? HyperlinkUrl { get; set; }
        bool IsOpen { get; set; }
        TeachingTipData? TipData { get; set; }
        string KeyParent { get; set; }
        string Key { get; set; }
    }
}
