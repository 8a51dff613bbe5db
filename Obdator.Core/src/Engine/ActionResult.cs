/*
 * Carries the outcome of an action: an optional id, a payload, a completion flag and a list of
 * errors whose severities decide success.
 */
using Obdator.Core.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Obdator.Core.Engine
{
    public class ActionResult
    {
        /// <summary>
        /// Gives a new, error-free, completed result on each read, so errors added to one result
        /// never reach another.
        /// </summary>
        public static ActionResult OK
        {
            get { return new ActionResult(); }
        }

        public int? ActionId { get; set; }

        public List<IObdatorError> Errors { get; set; }

        public bool IsCompleted { get; set; }

        public bool IsSucceeded
        {
            // Low-severity errors still count as success; a single Medium or High error makes this
            // false.
            get { return Errors.Where(i => i.Severity != Enum.ErrorSeverity.Low).Count() == 0; }
        }

        public object Payload { get; set; }

        public ActionResult(List<IObdatorError> errors = null, object payload = null, int? actionId = null, bool isCompleted = true)
        {
            Errors = errors == null ? new List<IObdatorError>() : errors;
            Payload = payload;
            ActionId = actionId;

            IsCompleted = isCompleted;
        }

        public static ActionResult FromError(IObdatorError error)
        {
            return new ActionResult(new List<IObdatorError>() { error });
        }

        public override string ToString()
        {
            return string.Format("ID: {0} | Completed: {1} | Succeeded: {2} | Errors: {3} | Payload: {4}", ActionId, IsCompleted, IsSucceeded, Errors.Count, Payload);
        }
    }
}
