/*
 * Chooses a display glyph for a bound service type id, parameter definition, glyph provider or
 * service type view model. Most paths look up a service type's icon through the context from
 * Tools.GetContext and convert it with Tools.ConvertIconToGlyph.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters {
    public class ParamDefGlyphConverter : IValueConverter {

        public object Convert(object value, Type targetType, object parameter, string language) {
            // A null value is returned as null unchanged.
            if (value == null)
                return value;

            ServiceTypeViewModel svcType = null;
            var ctx = BrilaTro.Helpers.Tools.GetContext();

            if (value is int svcTypeId) {
                svcType = ctx.GetServiceType(svcTypeId);
            }
            else if (value is ParameterDefViewModel p2dvm) {
                // Definitions in the Value category take the icon of their service type; all
                // others, including those with a null Category, get a glyph chosen from the
                // category through GetEnumGlyphFromContext.
                if (p2dvm.Category == ParameterDefinitionCategory.Value) {
                    svcType = ctx.GetServiceType(p2dvm.ServiceTypeId);
                    return Tools.ConvertIconToGlyph(svcType?.Icon);
                }
                else {
                    return Tools.GetEnumGlyphFromContext(p2dvm.Category);
                }
            }
            else if (value is IGlyphProvider gp) {
                return gp.GetGlyph(ctx);
            }
            else if (value is ServiceTypeViewModel svtVm0) {
                svcType = svtVm0;
            }
            // An int id or a ServiceTypeViewModel ends here; other types leave svcType null, so
            // null is passed to ConvertIconToGlyph.
            return Tools.ConvertIconToGlyph(svcType?.Icon);
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            string language) {
            throw new NotImplementedException();
        }
    }
}
