/*
 * Carries one received AIS message as a value: ids, safety flag, diffusion, payload bytes, payload
 * kind and reception time. The constructor rejects a null payload or an empty reception date.
 * MarkedAsRead is the only writable member and is left out of equality and hashing, so marking a
 * message read does not change how it compares.
 */
using System;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Tablet
{
	public struct AisMessage
	{
		/// <summary>
		/// Chaining to this() lets the auto-properties be assigned inside the struct constructor.
		/// </summary>
		public AisMessage(
			uint? senderId,
			uint? recipientId,
			bool isSafetyRelated,
			AisMessageDiffusion diffusion,
			Date utcOfReception,
			byte[] data,
			AisBinaryDataKind dataKind)
			: this()
		{
			if (data == null)
				throw new ArgumentNullException(nameof(data));

			if (utcOfReception.IsEmpty)
				throw new ArgumentOutOfRangeException(nameof(utcOfReception));

			SenderId = senderId;
			RecipientId = recipientId;
			IsSafetyRelated = isSafetyRelated;
			Diffusion = diffusion;
			UtcOfReception = utcOfReception;
			Data = data;
			BinaryDataKind = dataKind;
		}

		public uint? SenderId { get; private set; }
		public uint? RecipientId { get; private set; }
		public bool IsSafetyRelated { get; private set; }
		public AisMessageDiffusion Diffusion { get; private set; }
		public byte[] Data { get; private set; }
		public AisBinaryDataKind BinaryDataKind { get; private set; }
		public Date UtcOfReception { get; private set; }
		public bool MarkedAsRead { get; set; }

		public static bool operator ==(AisMessage left, AisMessage right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(AisMessage left, AisMessage right)
		{
			return !Equals(left, right);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
				return false;
			return obj is AisMessage && Equals((AisMessage)obj);
		}

		public bool Equals(AisMessage other)
		{
			// The payload is compared by array reference, not content, so identical bytes held in
			// separate arrays compare unequal.
			return
				SenderId == other.SenderId &&
				RecipientId == other.RecipientId &&
				IsSafetyRelated.Equals(other.IsSafetyRelated) &&
				Diffusion == other.Diffusion &&
				Equals(Data, other.Data) &&
				BinaryDataKind == other.BinaryDataKind &&
				UtcOfReception.Equals(other.UtcOfReception);
		}

		public override int GetHashCode()
		{
			// Multiply-by-397 and xor in unchecked arithmetic, so overflow wraps instead of
			// throwing. The payload adds its reference hash, which matches how Equals compares it.
			unchecked
			{
				int hashCode = SenderId.GetHashCode();
				hashCode = (hashCode * 397) ^ RecipientId.GetHashCode();
				hashCode = (hashCode * 397) ^ IsSafetyRelated.GetHashCode();
				hashCode = (hashCode * 397) ^ (byte)Diffusion;
				hashCode = (hashCode * 397) ^ (Data != null ? Data.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (byte)BinaryDataKind;
				hashCode = (hashCode * 397) ^ UtcOfReception.GetHashCode();
				return hashCode;
			}
		}
	}
}
