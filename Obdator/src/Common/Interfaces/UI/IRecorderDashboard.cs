/*
 * Defines asynchronous dashboard actions for jobs, recording and snapshots; per-display actions
 * take a display id, and each returns an ActionResult.
 */
using Obdator.Core.Engine;
using System.Threading.Tasks;


namespace Obdator.Common.Interfaces.UI
{
    public interface IRecorderDashboard
    {
        Task<ActionResult> ShowStartJobDialog();

        Task<ActionResult> StartRecording(int displayId);

        Task<ActionResult> StopJob();

        Task<ActionResult> StopRecording(int displayId);

        Task<ActionResult> TakeSnapshot(int displayId, bool showTagPrompt);
    }
}
