/*
 * Sorts a document into a media category, named by the converter parameter, according to its file
 * extension, and a subclass returns the answer as a Visibility. For a document the extension comes
 * from its filename and falls back to one derived from its content type. For a document data item
 * it comes from the content type alone. Tools helpers then test the extension against the
 * requested category.
 */
using System;
using System.IO;
using System.Text;
using BrilaTro.API;

using Microsoft.UI.Xaml.Data;
using BrilaTro.Helpers;
using DorsaFen;

namespace BrilaTro.Common.Converters;


public partial class DocumentExtTypeVisibilityConverter : DocumentExtTypeConverter
{
    public override object Convert(object value, System.Type targetType, object parameter, string language)
    {
        return Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

public partial class DocumentExtTypeConverter : IValueConverter
{
    public virtual object Convert(object value, System.Type targetType, object parameter, string language)
    {
        if (parameter is string ct)
        {
            string ext = null;

            if (value is DocumentViewModel dvm)
            {
                ext = System.IO.Path.GetExtension(dvm.Filename);
                // A filename with no extension, such as "scan", falls back to the extension mapped
                // from ContentType.
                if (string.IsNullOrEmpty(ext)) { ext = DorsaFen.ContentTypes.GetFileExtension(dvm.ContentType); }

            }

            if (value is DocumentDataViewModel dv)
            {
                ext = DorsaFen.ContentTypes.GetFileExtension(dv.ContentType);

            }

            // Category names match case-sensitively, so an unknown one such as "Image", or a
            // parameter that is not a string, yields false.
            switch (ct)
            {
                case "sound":
                    return Tools.IsSoundFileByExt(ext);
                case "video":
                    return Tools.IsVideoFileByExt(ext);
                case "media":
                    return Tools.IsSoundFileByExt(ext) || Tools.IsVideoFileByExt(ext);
                case "image":
                    return Tools.IsPictureFileByExt(ext);
                case "pack":
                    return Tools.IsDocumentPackByExt(ext);
                case "text":
                    return Tools.IsTextFileByExt(ext);
                // "visual" covers anything shown as an image, a document pack or text.
                case "visual":
                    return Tools.IsPictureFileByExt(ext) || Tools.IsDocumentPackByExt(ext) || Tools.IsTextFileByExt(ext);


            }
        }

        return false;
    }


    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }
}
