/*
 * Starts the resume-building work by loading this service and the model into a state machine, then
 * returns the task its builder completes.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
	internal partial class ResumeService
	{
		[AsyncStateMachine(typeof(ResumeService.ResumeCountStateMachine))]
		public Task<Resume> BuildResumeAsync(Resume a)
		{
			ResumeService.ResumeCountStateMachine z = default(ResumeService.ResumeCountStateMachine);
			z.Builder = AsyncTaskMethodBuilder<Resume>.Create();
			z.Service = this;
			z.Model = a;
			// -1 marks the machine as not yet started; Start then runs it on this thread until its
			// first incomplete await.
			z.State = -1;
			z.Builder.Start<ResumeService.ResumeCountStateMachine>(ref z);
			return z.Builder.Task;
		}
	}
}
