using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.VisualStudio.Text;

namespace HtmlScript.VSIX
{
    /// <summary>
    /// Runs an IBackgroundAnalyzerImpl on the thread pool each time the buffer settles after a change
    /// (and once at start when asked). A newer change cancels the run that is waiting or under way.
    /// Each run gets the snapshot the previous run analysed, so the implementation can map its old
    /// results forward.
    /// </summary>
    internal sealed class BackgroundAnalyzerForVS<TInput, TResults>
    {
        /// <summary>
        /// Quiet time after the last change before a run starts.
        /// </summary>
        const int DelayMilliseconds = 500;

        private readonly ITextBuffer buffer;
        private readonly IBackgroundAnalyzerImpl<TInput, TResults> impl;
        private readonly object sync = new object();
        private readonly object running = new object();
        private ITextSnapshot analyzedSnapshot;
        private CancellationTokenSource pending;

        public BackgroundAnalyzerForVS(ITextBuffer buffer, IBackgroundAnalyzerImpl<TInput, TResults> impl, bool runAtStart)
        {
            this.buffer = buffer;
            this.impl = impl;
            this.analyzedSnapshot = buffer.CurrentSnapshot;
            buffer.Changed += (s, e) => this.Schedule();
            if (runAtStart)
                this.Schedule();
        }

        private void Schedule()
        {
            CancellationToken token;
            lock (this.sync)
            {
                this.pending?.Cancel();
                this.pending = new CancellationTokenSource();
                token = this.pending.Token;
            }
            Task.Delay(DelayMilliseconds, token).ContinueWith(t => this.Run(token), token, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.Default);
        }

        private void Run(CancellationToken token)
        {
            // One run at a time: a run started by a later change waits for the one before it.
            lock (this.running)
            {
                if (token.IsCancellationRequested)
                    return;
                var current = this.buffer.CurrentSnapshot;
                var results = this.impl.RunAnalysis(this.analyzedSnapshot, this.impl.GetInputSnapshot(), token);
                this.analyzedSnapshot = current;
                if (!token.IsCancellationRequested)
                    this.impl.OnRunSucceeded(results);
            }
        }
    }
}
