// Stand-in for ProudNet (Nettention.Proud, not to be had): its own Vector3 (doubles) and the two
// followers that smooth a remote actor's position and facing between network updates.
using System;

namespace Nettention.Proud
{
	public struct Vector3
	{
		public double x;
		public double y;
		public double z;

		public Vector3(double x, double y, double z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 From(double x, double y, double z)
		{
			return new Vector3(x, y, z);
		}

		public static Vector3 Zero
		{
			get { return new Vector3(0, 0, 0); }
		}

		public double Length
		{
			get { return Math.Sqrt(x * x + y * y + z * z); }
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, double k) { return new Vector3(a.x * k, a.y * k, a.z * k); }
		public static Vector3 operator /(Vector3 a, double k) { return new Vector3(a.x / k, a.y / k, a.z / k); }

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	// Follows a target that moves on with its last known velocity: the follower closes the gap to the
	// target over FollowDuration seconds after each new target, then stays on it; a gap wider than
	// WarpThreshold (when above 0) is jumped at once. With EnableAutoFollowDuration, FollowDuration is the
	// time between the last two SetTarget calls.
	public class PositionFollower
	{
		public Vector3 TargetPosition;
		public Vector3 TargetVelocity;
		public Vector3 FollowerPosition;
		public Vector3 FollowerVelocity;

		public bool EnableAutoFollowDuration = true;
		public double FollowDuration = 0.2;
		public double WarpThreshold = 0;

		double m_remaining;
		long m_lastSetTargetMs = -1;

		public void SetTarget(Vector3 position, Vector3 velocity)
		{
			TargetPosition = position;
			TargetVelocity = velocity;

			long now = PreciseCurrentTime.GetTimeMs();
			if (EnableAutoFollowDuration && m_lastSetTargetMs >= 0)
			{
				double interval = (now - m_lastSetTargetMs) / 1000.0;
				FollowDuration = Math.Max(0.02, Math.Min(1.0, interval));
			}
			m_lastSetTargetMs = now;
			m_remaining = FollowDuration;
		}

		public void FrameMove(double elapsedTime)
		{
			if (elapsedTime <= 0)
				return;

			TargetPosition = TargetPosition + TargetVelocity * elapsedTime;
			Vector3 before = FollowerPosition;
			Vector3 gap = TargetPosition - FollowerPosition;

			if ((WarpThreshold > 0 && gap.Length > WarpThreshold) || m_remaining <= elapsedTime)
			{
				FollowerPosition = TargetPosition;
				m_remaining = 0;
			}
			else
			{
				FollowerPosition = FollowerPosition + gap * (elapsedTime / m_remaining);
				m_remaining -= elapsedTime;
			}
			FollowerVelocity = (FollowerPosition - before) / elapsedTime;
		}
	}

	// Turns FollowerAngle (radians) toward TargetAngle the short way round, at FollowerAngleVelocity
	// radians a second (at once when that is 0 or less).
	public class AngleFollower
	{
		public double TargetAngle;
		public double FollowerAngle;
		public double FollowerAngleVelocity = Math.PI * 2;

		public void FrameMove(double elapsedTime)
		{
			double diff = Math.IEEERemainder(TargetAngle - FollowerAngle, Math.PI * 2);
			double step = FollowerAngleVelocity * elapsedTime;
			if (FollowerAngleVelocity <= 0 || Math.Abs(diff) <= step)
				FollowerAngle = TargetAngle;
			else
				FollowerAngle += Math.Sign(diff) * step;
		}
	}
}
