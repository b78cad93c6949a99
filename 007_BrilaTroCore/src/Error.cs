/*
 * Turns exceptions into bindable Error records for display, reading the body of a SwaggerException
 * where there is one. GetErrors chooses a path by the response. An HTML body is kept as Details
 * with IsHtml set. A 400 gives one Error whose Errors text UpdateError builds from the JSON
 * shapes. Other JSON responses go through AddErrors, which adds one Error per item from every
 * shape that parses. An empty response gives one Error coded with the HTTP status. Each parse
 * attempt has its own empty catch, so a shape that does not fit is skipped, and a failure in
 * GetErrors itself raises a toast while the list built so far is still returned.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using DorsaFen;

namespace BrilaTro.Core
{
    public class Error : BindableBase
    {
        private int code;
        public int Code { get => code; set => SetProperty(ref code, value); }

        private ErrorLevel level;
        public ErrorLevel Level { get => level; set => SetProperty(ref level, value); }

        private string message;
        public string Message { get => message; set => SetProperty(ref message, value); }

        private string details;
        public string Details { get => details; set => SetProperty(ref details, value); }

        private string stacktrace;
        public string StackTrace { get => stacktrace; set => SetProperty(ref stacktrace, value); }

        private Exception exception;
        public Exception Exception { get => exception; set => SetProperty(ref exception, value); }

        private string errors;
        public string Errors { get => errors; set => SetProperty(ref errors, value); }

        private bool isHtml;
        public bool IsHtml { get => isHtml; set => SetProperty(ref isHtml, value); }

        private DateTime dT;
        public DateTime DT { get => dT; set => SetProperty(ref dT, value); }


        private string source;
        public string Source { get => source; set => SetProperty(ref source, value); }

        /// <summary>
        /// Details?.Length &gt; 0 is false when Details is null, so this holds only for a non-empty
        /// HTML body.
        /// </summary>
        public bool ShowHTML => IsHtml && Details?.Length > 0;

        /// <summary>
        /// Falls back to a minimal document so a view bound to this never gets null.
        /// </summary>
        public string HTML => Details ?? "<html/>";

        /// <summary>
        /// Fields are assigned directly here, so no change notification is raised while the object
        /// is built.
        /// </summary>
        public Error()
        {
            level = ErrorLevel.Info;
            code = -1;
            dT = DateTime.Now;
            IsHtml = false;
        }

        public Error(ErrorLevel level, string msg)
            : this()
        {
            this.level = level;
            Message = msg;
        }

        /// <summary>
        /// Does not chain to the default constructor, so Code is the exception's HResult rather
        /// than -1, and Level is Exception.
        /// </summary>
        public Error(Exception ex)
        {
            level = ErrorLevel.Exception;

            dT = DateTime.Now;
            Code = ex.HResult;
            Message = ex.Message;
            StackTrace = ex.StackTrace;
            Details = ex.ToString();
            Exception = ex;
            IsHtml = false;
            // Appends every inner message on its own line, so "outer" wrapping "inner" gives
            // "outer\ninner"; callers that set Message in an initializer replace this combined
            // text.
            while ((ex = ex.InnerException) != null)
                Message += Environment.NewLine + ex.Message;
        }

        /// <summary>
        /// With the default constructor and message "x" this gives "-1 Info &lt;local time&gt; x".
        /// </summary>
        public override string ToString() => $"{Code} {Level} {DT} {Message}";

        /// <summary>
        /// Always returns a list, possibly empty if building an Error throws, and never rethrows.
        /// </summary>
        public static List<Error> GetErrors(Exception ex)
        {
            List<Error> errors = new();

            try
            {
                if (ex is SwaggerException sex)
                {
                    if (!string.IsNullOrEmpty(sex.Response))
                    {
                        // An HTML body is kept whole for the HTML view, and the message is cut to
                        // its first line.
                        if (DorsaFen.Utilities.IsHtml(sex.Response))
                        {
                            // Only the first non-empty line of the exception message becomes the
                            // headline; the whole text is kept in Details by the constructor.
                            var spans = Helpers.Tools.SplitSpan(ex.Message, ['\n', '\r']);

                            errors.Add(new Error(ex) { Message = spans.FirstOrDefault() ?? ex.Message, Details = sex.Response, IsHtml = true });
                        }
                        else
                        {
                            // A 400 response becomes a single Error, with any server detail folded
                            // into its Errors text rather than split into separate entries.
                            if (sex.StatusCode == 400)
                            {
                                var spans = Helpers.Tools.SplitSpan(ex.Message, ['\n', '\r']);
                                Error error = new(sex) { Message = spans.FirstOrDefault() ?? ex.Message };

                                if (DorsaFen.Utilities.IsJSon(sex.Response))
                                    UpdateError(error, sex.Response);
                                else if (!string.IsNullOrWhiteSpace(sex.Response))
                                {
                                    // A plain-text body is appended to the message only when it
                                    // fits on one line, so a multi-line body is left out of the
                                    // headline.
                                    var trim = sex.Response.Trim();
                                    if (!trim.Contains('\n'))
                                        error.Message += "\n" + trim;
                                }

                                errors.Add(error);
                            }
                            else if (DorsaFen.Utilities.IsJSon(sex.Response))
                                AddErrors(errors, sex);


                            // Covers a non-JSON, non-400 body and a JSON body from which AddErrors
                            // read nothing, so the caller still gets one entry.
                            if (errors.Count == 0)
                                errors.Add(new Error(ex));
                        }
                    }
                    else
                    {
                        // No body to read, so the HTTP status replaces the HResult as Code and the
                        // first message line becomes the headline.
                        try
                        {
                            var spans = Helpers.Tools.SplitSpan(ex.Message, ['\n', '\r']);
                            if (spans.Count > 0)
                            {
                                errors.Add(new Error(sex)
                                {
                                    Code = sex.StatusCode,
                                    Message = spans[0],
                                    Details = sex.Response,
                                    IsHtml = sex.Response?.Length > 0
                                });
                            }
                            else
                            {
                                errors.Add(new Error(sex)
                                {
                                    Code = sex.StatusCode,
                                    Details = sex.Response,
                                    IsHtml = sex.Response?.Length > 0
                                });
                            }
                        }
                        catch (Exception exc)
                        {
                            Tools.SendToastNotification("Add Error Exception", exc.ToString());
                        }
                    }
                }
                else
                {
                    // Any other exception becomes a single entry built by the exception
                    // constructor.
                    try
                    {
                        errors.Add(new Error(ex));
                    }
                    catch { }
                }
            }
            catch (Exception exc)
            {
                Tools.SendToastNotification("Add Error Exception", exc.ToString());
            }


            return errors;
        }

        /// <summary>
        /// Tries five JSON shapes one after another without stopping, so a body that fits more than
        /// one shape adds entries for each match.
        /// </summary>
        static void AddErrors(List<Error> errors, SwaggerException sex)
        {
            APIError? error;
            string response;


            try
            {
                // Reloaded from the exception before each attempt because the text is passed by
                // ref, so one attempt's use of it does not feed the next.
                response = sex.Response;
                error = Helpers.Tools.DeserializeObject<APIError>(ref response);

                if (error is not null)
                {
                    // A lone APIError puts its code in Message, with description preferred over
                    // errorDescription and an empty string when both are null.
                    errors.Add(new Error(sex) { Message = error.code, Errors = error.description ?? error.errorDescription ?? "" });
                }
            }
            catch { }


            try
            {
                response = sex.Response;
                APIErrorsSimple? s = Helpers.Tools.DeserializeObject<APIErrorsSimple>(ref response);

                if (s?.Errors is not null)
                {
                    foreach (string err in s.Errors)
                        errors.Add(new Error(sex) { Errors = err });
                }
            }
            catch { }
            try
            {
                response = sex.Response;
                APIErrors? e = Helpers.Tools.DeserializeObject<APIErrors>(ref response);

                if (e?.errors is not null)
                {
                    foreach (APIError er in e.errors)
                        errors.Add(new Error(sex) { Message = er.code, Errors = er.description ?? "" });
                }
            }

            catch { }

            try
            {
                response = sex.Response;
                // A flat key/value body adds one entry per pair, with the key and the status kept
                // in Errors.
                Dictionary<string, string>? d = Helpers.Tools.DeserializeObject<Dictionary<string, string>>(ref response);

                if (d is not null)
                {
                    foreach (var kv in d)
                    {

                        errors.Add(new Error(sex)
                        {
                            Message = kv.Value,

                            Errors = $"{kv.Key} Status Code {sex.StatusCode}"
                        });
                    }
                }
            }
            catch { }

            try
            {
                response = sex.Response;
                // A validation-style body {"email":["is required"]} with status 422 gives Message
                // "is required" and Errors "email Status Code 422".
                Dictionary<string, string[]>? d1 = Helpers.Tools.DeserializeObject<Dictionary<string, string[]>>(ref response);

                if (d1 is not null)
                {
                    foreach (var kv in d1)
                    {
                        foreach (var v in kv.Value)
                        {
                            errors.Add(new Error(sex)
                            {
                                Message = v,

                                Errors = $"{kv.Key} Status Code {sex.StatusCode}"
                            });
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Appends server detail to error.Errors instead of adding entries. The APIError shape is
        /// tried first and never stops the search. Each later shape returns once it has parsed and
        /// Errors holds text.
        /// </summary>
        static void UpdateError(Error error, string response)
        {
            try
            {
                APIError? e = Helpers.Tools.DeserializeObject<APIError>(ref response);

                // Adds a line only when code or description has text; the outer Trim drops the
                // leading newline when Errors was empty, so null becomes "Code: c Message: m".
                if (e is not null && (!string.IsNullOrWhiteSpace(e.code) || !string.IsNullOrWhiteSpace(e.description)))
                    error.Errors = $"{error.Errors}\nCode: {e.code} Message: {e.description ?? e.errorDescription}".Trim();
            }
            catch { }

            try
            {
                APIErrorsSimple? ee = Helpers.Tools.DeserializeObject<APIErrorsSimple>(ref response);

                if (ee is not null && ee.Errors is not null)
                {
                    foreach (string err in ee.Errors)
                        error.Errors = $"{error.Errors}\n{err}".Trim();

                    // Stops here when this shape gave, or an earlier one already gave, visible
                    // text.
                    if (!string.IsNullOrWhiteSpace(error.Errors))
                        return;
                }
            }
            catch { }
            try
            {
                APIErrors? e = Helpers.Tools.DeserializeObject<APIErrors>(ref response);

                if (e is not null && e.errors is not null)
                {
                    foreach (APIError er in e.errors)
                        error.Errors = $"{error.Errors}\nCode: {er.code} Message: {er.description ?? er.errorDescription}".Trim();

                    if (!string.IsNullOrWhiteSpace(error.Errors))
                        return;
                }
            }

            catch { }

            try
            {
                Dictionary<string, string>? d = Helpers.Tools.DeserializeObject<Dictionary<string, string>>(ref response);

                if (d is not null)
                {
                    foreach (var kv in d)
                    {
                        // Key matching is case-sensitive substring matching, so "errorMessage" is
                        // not picked up but "message_text" is.
                        if (kv.Key.Contains("message") || kv.Key.Contains("description") || kv.Key.Contains("message") || kv.Key.Contains("info"))
                            error.Errors = $"{error.Errors}\n{kv.Value}".Trim();
                    }

                    if (!string.IsNullOrWhiteSpace(error.Errors))
                        return;
                }
            }
            catch { }

            try
            {
                Dictionary<string, string[]>? d1 = Helpers.Tools.DeserializeObject<Dictionary<string, string[]>>(ref response);

                if (d1 is not null)
                {
                    foreach (var kv in d1)
                    {
                        foreach (var v in kv.Value)
                        {
                            // Every string of every key is appended, without the key names.
                            error.Errors = $"{error.Errors}\n{v}".Trim();
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(error.Errors))
                        return;
                }
            }
            catch { }
        }
    }
}
