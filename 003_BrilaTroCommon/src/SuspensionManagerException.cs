/*
 * Exception type that puts any inner failure under one fixed message.
 */
using System;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.Common;
public class SuspensionManagerException : Exception
{
  public SuspensionManagerException() { }
  /// <summary>
  /// Keeps the caught exception as InnerException.
  /// </summary>
  public SuspensionManagerException(Exception e) : base("SuspensionManager failed", e) { }
}
