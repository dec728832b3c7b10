/*
 * Abstract base whose subclasses each return the complete NC program text.
 */
using Nortabex.BLACKCAMSolution.Common.Programs;

namespace Nortabex.PostProcessor.Classes
{
    public abstract class PostProcessor : IPostProcessor
    {
        public abstract string CreateNcProgram();
        protected PostProcessor() : base() { }
    }
}
