/*
 * Holds two first-in-first-out queues of Guid identifiers, one for downloads and one for uploads.
 * Both are backed by ConcurrentQueue, so separate threads can enqueue and dequeue. Callers fill
 * them in bulk or add single downloads, drain them one at a time or in chunks, and read the count
 * properties to see whether work remains.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
namespace BradeZo.UserObject.DataSynchronization
{
	internal class LargeDataTransferQueue
	{
		private ConcurrentQueue<Guid> _UploadQueue;
		private ConcurrentQueue<Guid> _DownloadQueue;

		public LargeDataTransferQueue()
		{
			_UploadQueue = new ConcurrentQueue<Guid>();
			_DownloadQueue = new ConcurrentQueue<Guid>();
		}

		/// <summary>
		/// Both sequences are walked to the end at once; downloads are queued before uploads, and
		/// each keeps its input order.
		/// </summary>
		public void EnqueueLargeDataToTransfer(IEnumerable<Guid> largeDataToDownload, IEnumerable<Guid> largeDataToUpload)
		{
			foreach (Guid guid in largeDataToDownload)
			{
				_DownloadQueue.Enqueue(guid);
			}
			foreach (Guid guid in largeDataToUpload)
			{
				_UploadQueue.Enqueue(guid);
			}
		}

		public void EnqueueDownload(Guid guidOfLargeData)
		{
			_DownloadQueue.Enqueue(guidOfLargeData);
		}

		/// <summary>
		/// Returns Guid.Empty when the upload queue is empty.
		/// </summary>
		public Guid DequeueUpload()
		{
			Guid guid = Guid.Empty;
			_UploadQueue.TryDequeue(out guid);
			return guid;
		}

		/// <summary>
		/// Lazy iterator: nothing is removed until the result is enumerated, and each Guid leaves
		/// the queue as it is yielded. With chunkSize 3 and 5 queued, a full enumeration takes 3
		/// and leaves 2; a chunkSize of zero or less yields nothing.
		/// </summary>
		public IEnumerable<Guid> DequeueUploads(int chunkSize)
		{
			for (int i = 0; i < chunkSize && _UploadQueue.Count > 0; i++)
			{
				Guid guid = Guid.Empty;
				_UploadQueue.TryDequeue(out guid);
				yield return guid;
			}
			yield break;
		}

		public Guid DequeueDownload()
		{
			Guid guid = Guid.Empty;
			_DownloadQueue.TryDequeue(out guid);
			return guid;
		}

		public IEnumerable<Guid> DequeueDownloads(int chunkSize)
		{
			for (int i = 0; i < chunkSize && _DownloadQueue.Count > 0; i++)
			{
				Guid guid = Guid.Empty;
				_DownloadQueue.TryDequeue(out guid);
				yield return guid;
			}
			yield break;
		}

		public void Clear()
		{
			Guid guid;
			// Each empty-bodied loop keeps calling TryDequeue until it reports false, which drains
			// that queue.
			do { } while (_UploadQueue.TryDequeue(out guid));
			do { } while (_DownloadQueue.TryDequeue(out guid));
		}

		public bool AnyUpload { get { return _UploadQueue.Count > 0; } }
		public bool AnyDownload { get { return _DownloadQueue.Count > 0; } }
		public int UploadCount { get { return _UploadQueue.Count; } }
		public int DownloadCount { get { return _DownloadQueue.Count; } }
	}
}
