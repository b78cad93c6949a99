/*
 * Extends the verification module contract with workflow creation: an async call that returns a
 * list of work items for a verification, and a synchronous call that returns a single work item
 * for a user.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http.Json;
using System;
using BrilaTro.API;
using BrilaTro.DAL.Models;

namespace BrilaTro.Modules;

public interface IWorkFlowModule : IVerificationModule
{
	/// <summary>
	/// Only the verification and the enabled work item types are required; comment defaults to
	/// "Verification" and every routing and reason argument defaults to null.
	/// </summary>
	Task<List<IWorkItem>> CreateDefaultWorkflowAsync(
		IVerification v,
		List<WorkItemType> enabledWorkItemTypes,
		string comment = "Verification",
      int? toGroupId = null,
      string toUserId = null,
      List<GroupRoleType> roles = null,
      WorkItemReason? reason = null,
      int? reasonLookup = null,
      int? reasonRecord = null,
      string reasonCode = null,
      string reasonDescription = null,
      string reasonComment = null);

   /// <summary>
   /// Unlike the workflow call, userId has no default, so a caller must name a user; graceperiod is
   /// an optional TimeSpan.
   /// </summary>
   IWorkItem CreateWorkItem(
		string userId,
		IVerification ver,
		string comment = null,
		TimeSpan? graceperiod = null,
		int? groupId = null,
		WorkItemReason? reason = null,
		int? reasonLookup = null,
		int? reasonRecord = null,
		string reasonCode = null,
		string reasonDescription = null,
		string reasonComment = null);
}
