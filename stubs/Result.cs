// Stand-in for the framework's Welririx.Core.Result (the framework assembly cannot be had):
// a list of items, each a code, a severity and a message or exception.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core
{
    public enum ResultSeverity { Success, Information, Warning, Error, Severe, Fatal }

    /// <summary>Codes the components use for the same failures.</summary>
    public static class ResultMessages
    {
        public const long AddFailure = 2031;
        public const long UpdateFailure = 2032;
        public const long DeleteFailure = 2033;
        public const long SetFailure = 28011;
    }

    public class ResultItem
    {
        public long Code;
        public ResultSeverity Severity;
        public string Message;
        public Exception Exception;
    }

    [Serializable]
    public class Result
    {
        internal const long NoDataFoundCode = 100;
        internal const long NewChildCode = 30;
        private readonly List<ResultItem> _items = new List<ResultItem>();

        private Result() { }

        public Result(long code, ResultSeverity severity, string message)
        {
            _items.Add(new ResultItem { Code = code, Severity = severity, Message = message });
        }

        public Result(long code, ResultSeverity severity, Exception exception)
        {
            _items.Add(new ResultItem { Code = code, Severity = severity, Message = exception?.Message, Exception = exception });
        }

        public static Result Success => new Result(0, ResultSeverity.Success, "");

        internal static Result NoDataFound => new Result(NoDataFoundCode, ResultSeverity.Information, "No data found");

        public ResultItem this[int index] => _items[index];

        public int Count => _items.Count;

        /// <summary>False when any item is an Error, Severe or Fatal; a Warning does not fail.</summary>
        public bool IsSuccess => _items.All(i => i.Severity < ResultSeverity.Error);

        public bool IsNoDataFound => _items.Any(i => i.Code == NoDataFoundCode);

        /// <summary>The combination of both results; a plain success adds nothing to other items.</summary>
        public Result Add(Result other)
        {
            Result combined = new Result();
            combined._items.AddRange(_items.Concat(other?._items ?? Enumerable.Empty<ResultItem>())
                .Where(i => i.Code != 0 || i.Severity != ResultSeverity.Success));
            return combined._items.Count == 0 ? Success : combined;
        }

        public static Result operator +(Result a, Result b) => (a ?? Success).Add(b);

        public override string ToString() =>
            string.Join("; ", _items.Select(i => $"{i.Code} {i.Severity}" + (string.IsNullOrEmpty(i.Message) ? "" : ": " + i.Message)));
    }
}
