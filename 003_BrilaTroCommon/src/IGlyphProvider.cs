/*
 * Returns a glyph string for the given context.
 */
using BrilaTro.API;

namespace BrilaTro.Common;

public interface IGlyphProvider
{
    string GetGlyph(IContext ctx);
}
