/*
 * Declares a module contract that exposes documents, a rule definition and execution parameters,
 * each as a property and through a Get method.
 */
using BrilaTro.DAL.Models;
using BrilaTro.Portal;
using System.Collections.Generic;

namespace BrilaTro.Modules
{
   public interface IBaseServiceModule : IBaseModule
   {
		List<IDocument> Docs { get; }
		IParameterDef Def { get; }
		IExecutionParameter pep { get; }

		List<IDocument> GetDocuments();
		IDocument GetFirstDocument();
		IDocument GetLastDocument();
		IParameterDef GetRuleDefinition();
		IExecutionParameter GetExecutionParameters();
   }
}
