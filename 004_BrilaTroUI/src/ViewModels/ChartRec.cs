/*
 * Plain data holder pairing a timestamp and a double value with an optional project and service,
 * each given by a nullable id and a name, plus free text.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using System;

namespace BrilaTro.UI.ViewModels;

public class ChartRec
{
	public int? ProjectId { get; set; }

	public string ProjectName { get; set; }

	public int? ServiceId { get; set; }

	public string ServiceName { get; set; }

	public string Other { get; set; }

	public DateTime DT { get; set; }

	public double Value { get; set; }
}
