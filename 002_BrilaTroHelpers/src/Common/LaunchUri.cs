/*
 * Builds a Uri from a string or Uri that has first been passed through Tools.ParseNavigationUri,
 * and exposes URL-decoded user info. The static members are WinRT marshaling helpers.
 */
using System.Web;

namespace BrilaTro.Helpers.Common;

public class LaunchUri : Uri
{
  public LaunchUri(string url) : base(Tools.ParseNavigationUri(url).ToString()) { }

  public LaunchUri(Uri uri) : base(Tools.ParseNavigationUri(uri.ToString()).ToString())
  { }

  /// <summary>
  /// This member is declared with new rather than override, so code holding the object as a plain
  /// Uri still reads the encoded base value.
  /// </summary>
  new public string? UserInfo => HttpUtility.UrlDecode(base.UserInfo);

  public static nint GetAbi(global::WinRT.IObjectReference m) => m is null ? global::System.IntPtr.Zero : m.ThisPtr;

  public static void DisposeMarshaler(global::WinRT.IObjectReference m) => m?.Dispose();

  public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

  public static string GetGuidSignature() => "rc(Windows.Foundation.Uri;{9e365e57-48b2-4160-956f-c7385120bbfc})";
}
