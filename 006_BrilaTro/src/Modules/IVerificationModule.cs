/*
 * Declares a module contract built around one document, with lookups that find document parameters
 * by definition id or create one from a typed value.
 */
using BrilaTro.DAL.Models;

namespace BrilaTro.Modules
{
   public interface IVerificationModule : IBaseModule
   {
		IDocument Doc { get; }
		IDocumentParameter Par { get; }
		IParameterDef Def { get; }
		IVerification Verification { get; }
		VerificationStep Step { get; }

		/// <summary>
		/// The includeVerification and index arguments are optional; callers that leave them out
		/// pass false and null.
		/// </summary>
		IDocumentParameter FindParameter(int pdId, bool includeVerification = false, int? index = null);
		IDocumentParameter FindParameterByParentIndex(int pdId, string parentName, bool includeVerification = false);
		IDocumentParameter CreateParameter<T>(int pdId, T value);
	}
}
