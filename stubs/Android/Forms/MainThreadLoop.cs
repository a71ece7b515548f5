// Stand-in for the Android main thread's Looper/MessageQueue as Xamarin.Forms' Android platform uses it: the one
// loop on which BeginInvokeOnMainThread, Device.StartTimer, Activity.RunOnUiThread and `await` continuations of the
// main thread run. The host (stubs/AndroidHost) calls Run() on its main thread.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Xamarin.Forms.Platform.Android
{
	public sealed class MainThreadLoop : SynchronizationContext
	{
		public static readonly MainThreadLoop Instance = new MainThreadLoop ();

		readonly List<(long Due, long Seq, Action Work)> queue = new List<(long, long, Action)> ();
		readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew ();
		long seq;
		bool quit;

		MainThreadLoop ()
		{
		}

		public Thread Thread { get; private set; }

		public bool IsMainThread => Thread == Thread.CurrentThread;

		// Raised on the loop's thread once work has run and nothing more is due.
		public event Action Idle;

		public void Post (Action work) => PostDelayed (TimeSpan.Zero, work);

		public void PostDelayed (TimeSpan delay, Action work)
		{
			lock (queue) {
				queue.Add ((clock.ElapsedMilliseconds + (long) delay.TotalMilliseconds, seq++, work));
				Monitor.PulseAll (queue);
			}
		}

		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			PostDelayed (interval, () => {
				if (callback ())
					StartTimer (interval, callback);
			});
		}

		public override void Post (SendOrPostCallback d, object state) => Post (() => d (state));

		public override void Send (SendOrPostCallback d, object state)
		{
			if (IsMainThread) {
				d (state);
				return;
			}
			using (var done = new ManualResetEventSlim ()) {
				Exception error = null;
				Post (() => {
					try { d (state); } catch (Exception e) { error = e; } finally { done.Set (); }
				});
				done.Wait ();
				if (error != null)
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (error).Throw ();
			}
		}

		public override SynchronizationContext CreateCopy () => this;

		// Takes the calling thread as the main thread and runs posted work on it until Quit.
		// An exception thrown by posted work ends the loop, as it ends the app on a phone.
		public void Run ()
		{
			Thread = Thread.CurrentThread;
			SetSynchronizationContext (this);
			bool worked = false;
			while (true) {
				Action work = null;
				lock (queue) {
					while (!quit && work == null) {
						long now = clock.ElapsedMilliseconds;
						int next = -1;
						for (int i = 0; i < queue.Count; i++)
							if (next < 0 || queue [i].Due < queue [next].Due || (queue [i].Due == queue [next].Due && queue [i].Seq < queue [next].Seq))
								next = i;
						if (next >= 0 && queue [next].Due <= now) {
							work = queue [next].Work;
							queue.RemoveAt (next);
						} else if (worked) {
							break;
						} else {
							Monitor.Wait (queue, next < 0 ? Timeout.Infinite : (int) Math.Min (int.MaxValue, queue [next].Due - now));
						}
					}
					if (quit) {
						quit = false;
						return;
					}
				}
				if (work != null) {
					work ();
					worked = true;
				} else {
					worked = false;
					Idle?.Invoke ();
				}
			}
		}

		// Ends Run; work still pending is dropped, as it is when the app's process ends.
		public void Quit ()
		{
			lock (queue) {
				quit = true;
				queue.Clear ();
				Monitor.PulseAll (queue);
			}
		}
	}
}
