/*
 * Decodes incoming Client2Dedi remote calls and dispatches each one to a replaceable handler
 * delegate. ProcessReceivedMessage reads an RmiID from the front of a received message and
 * switches on it against the IDs in Common. It then unmarshals that call's parameters in a fixed
 * order and invokes the matching public delegate field, passing the sender's HostID and an
 * RmiContext built from the message. Every handler field starts as an anonymous method returning
 * false, so the application is expected to assign its own; a false return raises a not-implemented
 * warning, but the message still counts as handled. Optional notify-text and profiling hooks,
 * switched by enableNotifyCallFromStub and enableStubProfiling from the base RmiStub, run around
 * each call.
 */
namespace Client2Dedi_C2S
{
	// Summary: Stub interface for RMI message with prefix Client2Dedi
	public class Stub : global::Nettention.Proud.RmiStub
	{
		/// <summary>
		/// These names are passed to PostCheckReadMessage, NotifyCallFromStub,
		/// ShowNotImplementedRmiWarning and the profiling summaries, so each one labels its RMI in
		/// diagnostics. Renaming a string changes only what those reports show, not which case the
		/// switch selects; selection goes by the Common IDs.
		/// </summary>
		const string RmiName_Connection_Req = "Connection_Req";
		const string RmiName_First = "Connection_Req";
		const string RmiName_WaveStart_Req = "WaveStart_Req";
		const string RmiName_WaveEnd_Req = "WaveEnd_Req";
		const string RmiName_GameEnd_Req = "GameEnd_Req";
		const string RmiName_UseItem_Req = "UseItem_Req";
		const string RmiName_UserRevive_Req = "UserRevive_Req";
		const string RmiName_BattleLeave_Req = "BattleLeave_Req";
		const string RmiName_ResourceLoadComplate_Req = "ResourceLoadComplate_Req";
		const string RmiName_MemoryVerify = "MemoryVerify";
		const string RmiName_KillUser_Req = "KillUser_Req";
		const string RmiName_DieUser_Req = "DieUser_Req";
		const string RmiName_TakePvPItem_Req = "TakePvPItem_Req";
		/// <summary>
		/// Called with a BeforeRmiSummary just before a handler runs, but only while
		/// enableStubProfiling is true. It starts as an empty anonymous method, so
		/// ProcessReceivedMessage can invoke it without a null check as long as nobody assigns
		/// null.
		/// </summary>
		public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(global::Nettention.Proud.BeforeRmiSummary summary) { };
		/// <summary>
		/// Called after the handler returns, again only under enableStubProfiling, with a summary
		/// whose elapsedTime covers the handler call. It defaults to an empty anonymous method,
		/// like BeforeRmiInvocation.
		/// </summary>
		public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = delegate(global::Nettention.Proud.AfterRmiSummary summary) { };

		// Summary: delegate type for remote method Connection_Req
		public delegate bool Connection_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint token);
		// Summary: proxy delegate instance for remote method
		public Connection_ReqDelegate Connection_Req = delegate(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, uint token)
		{
				// Returning false is what ProcessReceivedMessage treats as "no handler assigned".
				// It triggers core.ShowNotImplementedRmiWarning for Connection_Req, so replace
				// this field with a method that returns true once the call is actually handled.
				return false;
		};

		// Summary: delegate type for remote method WaveStart_Req
		public delegate bool WaveStart_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte WaveID);
		// Summary: proxy delegate instance for remote method
		public WaveStart_ReqDelegate WaveStart_Req = delegate(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, byte WaveID)
		{
				// WaveStart_Req carries its WaveID as a byte, while WaveEnd_Req and GameEnd_Req
				// carry an int. Values above 255 cannot arrive here, and the sender must write
				// exactly one byte, or every later read is shifted.
				return false;
		};

		// Summary: delegate type for remote method WaveEnd_Req
		public delegate bool WaveEnd_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int WaveID);
		// Summary: proxy delegate instance for remote method
		public WaveEnd_ReqDelegate WaveEnd_Req = delegate(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, int WaveID)
		{
				// This is the default for WaveEnd_Req; it returns false so that an unassigned
				// handler is reported as not implemented instead of passing silently.
				return false;
		};

		// Summary: delegate type for remote method GameEnd_Req
		public delegate bool GameEnd_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int WaveID);
		// Summary: proxy delegate instance for remote method
		public GameEnd_ReqDelegate GameEnd_Req = delegate(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, int WaveID)
		{
				return false;
		};

		// Summary: delegate type for remote method UseItem_Req
		public delegate bool UseItem_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemID, byte count);
		// Summary: proxy delegate instance for remote method
		public UseItem_ReqDelegate UseItem_Req = delegate(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, int itemID, byte count)
		{
				// The default UseItem_Req handler ignores itemID and count and reports itself as
				// unimplemented by returning false.
				return false;
		};

		// Summary: delegate type for remote method UserRevive_Req
		public delegate bool UserRevive_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		// Summary: proxy delegate instance for remote method
		public UserRevive_ReqDelegate UserRevive_Req = delegate(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext)
		{
				return false;
		};

		// Summary: delegate type for remote method BattleLeave_Req
		public delegate bool BattleLeave_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		// Summary: proxy delegate instance for remote method
		public BattleLeave_ReqDelegate BattleLeave_Req = delegate(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext)
		{
				return false;
		};

		// Summary: delegate type for remote method ResourceLoadComplate_Req
		public delegate bool ResourceLoadComplate_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		// Summary: proxy delegate instance for remote method
		public ResourceLoadComplate_ReqDelegate ResourceLoadComplate_Req = delegate(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext)
		{
				return false;
		};

		// Summary: delegate type for remote method MemoryVerify
		public delegate bool MemoryVerifyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte effecttype, short level, int value);
		// Summary: proxy delegate instance for remote method
		public MemoryVerifyDelegate MemoryVerify = delegate(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, byte effecttype, short level, int value)
		{
				// MemoryVerify is the only RMI here with three parameters, and they arrive as a
				// byte, a short and an int in that order. The default body discards all three.
				return false;
		};

		// Summary: delegate type for remote method KillUser_Req
		public delegate bool KillUser_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.HostID dieuserid);
		// Summary: proxy delegate instance for remote method
		public KillUser_ReqDelegate KillUser_Req = delegate(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, global::Nettention.Proud.HostID dieuserid)
		{
				// KillUser_Req and DieUser_Req both carry a HostID argument that is separate from
				// the remote parameter. The sender of the message is remote; the argument names
				// another host.
				return false;
		};

		// Summary: delegate type for remote method DieUser_Req
		public delegate bool DieUser_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.HostID killuserid);
		// Summary: proxy delegate instance for remote method
		public DieUser_ReqDelegate DieUser_Req = delegate(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, global::Nettention.Proud.HostID killuserid)
		{
				return false;
		};

		// Summary: delegate type for remote method TakePvPItem_Req
		public delegate bool TakePvPItem_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itempos);
		// Summary: proxy delegate instance for remote method
		public TakePvPItem_ReqDelegate TakePvPItem_Req = delegate(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, int itempos)
		{
				// The TakePvPItem_Req default is the last handler field. Like every other one, it
				// returns false until the application assigns a handler.
				return false;
		};

		/// <summary>
		/// Returns true once an ID in the switch has been matched, its parameters read and its
		/// handler invoked, whatever the handler returned. It returns false and restores ReadOffset
		/// when the ID cannot be read or matches no case. For example, a message whose RmiID is
		/// Common.UseItem_Req followed by an int and a byte reaches UseItem_Req(remote, ctx,
		/// itemID, count) and yields true.
		/// </summary>
		public override bool ProcessReceivedMessage(global::Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			// A HostID_None sender only produces a warning from the base class; processing
			// continues, and handlers can still be called with remote equal to HostID_None.
			if (remote == global::Nettention.Proud.HostID.HostID_None)
			{
				base.ShowUnknownHostIDWarning(remote);
			}
			Nettention.Proud.Message pa_readonly = pa.ReadOnlyMessage;
			// Remembers where the unread data began, so that both failure paths can put the read
			// position back exactly where it was.
			int __msgReadProgress = pa_readonly.ReadOffset;
			Nettention.Proud.RmiID __rmiID = 0;
			// The RmiID is the first value in every message this stub accepts. If it cannot be
			// read, the message is left unconsumed.
			if (pa_readonly.Read(out __rmiID) == false)
			{
				pa_readonly.ReadOffset = __msgReadProgress;
				return false;
			}
			// Each case reads its parameters in declaration order, and that order and those types
			// must match what the sender wrote. For example, UseItem_Req expects an int and then a
			// byte; swapping them on either side would misread both values.
			switch (__rmiID)
			{
				case Common.Connection_Req:
					{
						// A fresh RmiContext is built for every call, copying the sender, relay
						// flag, hostTag and the message's encryption and compression modes.
						// Handlers can therefore see how the message arrived without touching pa.
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;
						uint token;
						// Connection_Req's single uint token is read straight from the message;
						// the bool returned by Marshaler.Read is not examined here.
						Nettention.Proud.Marshaler.Read(pa_readonly, out token);
						// This runs after all parameters of the case have been read, and it gets
						// the read-only message together with the RMI name. Any case that adds a
						// parameter must read it before this call.
						core.PostCheckReadMessage(pa_readonly, RmiName_Connection_Req);
						// The notify text is built by appending each parameter's ToString followed
						// by a comma. A token of 42 therefore gives "42,". RMIs without parameters
						// pass an empty string.
						if (enableNotifyCallFromStub)
						{
							string __text = string.Empty;
							__text = __text + token.ToString() + ",";

							NotifyCallFromStub(Common.Connection_Req, RmiName_Connection_Req, __text);
						}
						// The before-summary records the ID, name, remote host and hostTag, but
						// not the parameter values.
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = Common.Connection_Req;
							summary.rmiName = RmiName_Connection_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						// The start time is taken even when profiling is off. It is measured in
						// milliseconds from PreciseCurrentTime and is used only for elapsedTime
						// below.
						System.Int64 before = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						// The handler delegate is called synchronously on the thread running
						// ProcessReceivedMessage. Any exception it throws skips the warning, the
						// after-profiling block and the return below.
						bool ret = Connection_Req(remote, __rmiContext, token);
						// A false result is logged as not implemented, but it does not change the
						// return value, which stays true.
						if (!ret)
						{
							core.ShowNotImplementedRmiWarning(RmiName_Connection_Req);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = Common.Connection_Req;
							summary.rmiName = RmiName_Connection_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							// elapsedTime is the current millisecond time minus before. It covers
							// the handler and any not-implemented warning: for example, before =
							// 1000 and now = 1004 gives 4.
							summary.elapsedTime = global::Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before;
							AfterRmiInvocation(summary);
						}
						// A true return signals that this stub recognised the RmiID and finished
						// processing the message.
						return true;
					}
				// This case follows the same sequence as Connection_Req: build the context, read
				// the parameters, post-check, notify, profile, and invoke WaveStart_Req.
				case Common.WaveStart_Req:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;
						byte WaveID;
						// A single byte is read here, matching the byte parameter of
						// WaveStart_ReqDelegate.
						Nettention.Proud.Marshaler.Read(pa_readonly, out WaveID);
						core.PostCheckReadMessage(pa_readonly, RmiName_WaveStart_Req);
						if (enableNotifyCallFromStub)
						{
							string __text = string.Empty;
							__text = __text + WaveID.ToString() + ",";

							NotifyCallFromStub(Common.WaveStart_Req, RmiName_WaveStart_Req, __text);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = Common.WaveStart_Req;
							summary.rmiName = RmiName_WaveStart_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						System.Int64 before = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool ret = WaveStart_Req(remote, __rmiContext, WaveID);
						if (!ret)
						{
							core.ShowNotImplementedRmiWarning(RmiName_WaveStart_Req);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = Common.WaveStart_Req;
							summary.rmiName = RmiName_WaveStart_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							summary.elapsedTime = global::Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before;
							AfterRmiInvocation(summary);
						}
						return true;
					}
				// WaveEnd_Req has the same shape as WaveStart_Req, except that WaveID is read as a
				// four-byte int.
				case Common.WaveEnd_Req:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;
						int WaveID;
						// An int is read here; a sender that wrote a byte for WaveEnd_Req would
						// leave this read short.
						Nettention.Proud.Marshaler.Read(pa_readonly, out WaveID);
						core.PostCheckReadMessage(pa_readonly, RmiName_WaveEnd_Req);
						if (enableNotifyCallFromStub)
						{
							string __text = string.Empty;
							__text = __text + WaveID.ToString() + ",";

							NotifyCallFromStub(Common.WaveEnd_Req, RmiName_WaveEnd_Req, __text);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = Common.WaveEnd_Req;
							summary.rmiName = RmiName_WaveEnd_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						System.Int64 before = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool ret = WaveEnd_Req(remote, __rmiContext, WaveID);
						if (!ret)
						{
							core.ShowNotImplementedRmiWarning(RmiName_WaveEnd_Req);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = Common.WaveEnd_Req;
							summary.rmiName = RmiName_WaveEnd_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							summary.elapsedTime = global::Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before;
							AfterRmiInvocation(summary);
						}
						return true;
					}
				// GameEnd_Req also takes an int named WaveID, and it is decoded exactly as in
				// WaveEnd_Req.
				case Common.GameEnd_Req:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;
						int WaveID;
						Nettention.Proud.Marshaler.Read(pa_readonly, out WaveID);
						core.PostCheckReadMessage(pa_readonly, RmiName_GameEnd_Req);
						if (enableNotifyCallFromStub)
						{
							string __text = string.Empty;
							__text = __text + WaveID.ToString() + ",";

							NotifyCallFromStub(Common.GameEnd_Req, RmiName_GameEnd_Req, __text);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = Common.GameEnd_Req;
							summary.rmiName = RmiName_GameEnd_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						System.Int64 before = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool ret = GameEnd_Req(remote, __rmiContext, WaveID);
						if (!ret)
						{
							core.ShowNotImplementedRmiWarning(RmiName_GameEnd_Req);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = Common.GameEnd_Req;
							summary.rmiName = RmiName_GameEnd_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							summary.elapsedTime = global::Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before;
							AfterRmiInvocation(summary);
						}
						return true;
					}
				// UseItem_Req is the first case with two parameters. Both are read before the
				// post-check, and both appear in the notify text.
				case Common.UseItem_Req:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;
						int itemID;
						Nettention.Proud.Marshaler.Read(pa_readonly, out itemID);
						byte count;
						// count is a byte, so a single request can carry at most 255.
						Nettention.Proud.Marshaler.Read(pa_readonly, out count);
						core.PostCheckReadMessage(pa_readonly, RmiName_UseItem_Req);
						if (enableNotifyCallFromStub)
						{
							string __text = string.Empty;
							// For itemID 7 and count 3, this append and the next one produce
							// "7,3,".
							__text = __text + itemID.ToString() + ",";
							__text = __text + count.ToString() + ",";

							NotifyCallFromStub(Common.UseItem_Req, RmiName_UseItem_Req, __text);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = Common.UseItem_Req;
							summary.rmiName = RmiName_UseItem_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						System.Int64 before = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool ret = UseItem_Req(remote, __rmiContext, itemID, count);
						if (!ret)
						{
							core.ShowNotImplementedRmiWarning(RmiName_UseItem_Req);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = Common.UseItem_Req;
							summary.rmiName = RmiName_UseItem_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							summary.elapsedTime = global::Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before;
							AfterRmiInvocation(summary);
						}
						return true;
					}
				// UserRevive_Req carries no parameters after the RmiID, so the post-check follows
				// the context setup directly.
				case Common.UserRevive_Req:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;
						// Nothing is read before this check, so any bytes the sender appended
						// after the ID are still unread when it runs.
						core.PostCheckReadMessage(pa_readonly, RmiName_UserRevive_Req);
						if (enableNotifyCallFromStub)
						{
							// With no parameters the text stays empty, and NotifyCallFromStub
							// receives "".
							string __text = string.Empty;

							NotifyCallFromStub(Common.UserRevive_Req, RmiName_UserRevive_Req, __text);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = Common.UserRevive_Req;
							summary.rmiName = RmiName_UserRevive_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						System.Int64 before = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool ret = UserRevive_Req(remote, __rmiContext);
						if (!ret)
						{
							core.ShowNotImplementedRmiWarning(RmiName_UserRevive_Req);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = Common.UserRevive_Req;
							summary.rmiName = RmiName_UserRevive_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							summary.elapsedTime = global::Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before;
							AfterRmiInvocation(summary);
						}
						return true;
					}
				// BattleLeave_Req has no parameters and is handled exactly like UserRevive_Req
				// apart from its ID, name and handler.
				case Common.BattleLeave_Req:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;
						core.PostCheckReadMessage(pa_readonly, RmiName_BattleLeave_Req);
						if (enableNotifyCallFromStub)
						{
							string __text = string.Empty;

							NotifyCallFromStub(Common.BattleLeave_Req, RmiName_BattleLeave_Req, __text);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = Common.BattleLeave_Req;
							summary.rmiName = RmiName_BattleLeave_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						System.Int64 before = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool ret = BattleLeave_Req(remote, __rmiContext);
						if (!ret)
						{
							core.ShowNotImplementedRmiWarning(RmiName_BattleLeave_Req);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = Common.BattleLeave_Req;
							summary.rmiName = RmiName_BattleLeave_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							summary.elapsedTime = global::Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before;
							AfterRmiInvocation(summary);
						}
						return true;
					}
				// ResourceLoadComplate_Req is also parameterless. Its name string keeps the same
				// spelling as the delegate field and the Common ID.
				case Common.ResourceLoadComplate_Req:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;
						core.PostCheckReadMessage(pa_readonly, RmiName_ResourceLoadComplate_Req);
						if (enableNotifyCallFromStub)
						{
							string __text = string.Empty;

							NotifyCallFromStub(Common.ResourceLoadComplate_Req, RmiName_ResourceLoadComplate_Req, __text);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = Common.ResourceLoadComplate_Req;
							summary.rmiName = RmiName_ResourceLoadComplate_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						System.Int64 before = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool ret = ResourceLoadComplate_Req(remote, __rmiContext);
						if (!ret)
						{
							core.ShowNotImplementedRmiWarning(RmiName_ResourceLoadComplate_Req);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = Common.ResourceLoadComplate_Req;
							summary.rmiName = RmiName_ResourceLoadComplate_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							summary.elapsedTime = global::Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before;
							AfterRmiInvocation(summary);
						}
						return true;
					}
				// MemoryVerify reads three values, and it is the only case here that reads a
				// short.
				case Common.MemoryVerify:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;
						byte effecttype;
						// The read order must stay effecttype, level, value: a byte, then a short,
						// then an int. Values 2, 10 and 500 produce the notify text "2,10,500,".
						Nettention.Proud.Marshaler.Read(pa_readonly, out effecttype);
						short level;
						Nettention.Proud.Marshaler.Read(pa_readonly, out level);
						int value;
						Nettention.Proud.Marshaler.Read(pa_readonly, out value);
						core.PostCheckReadMessage(pa_readonly, RmiName_MemoryVerify);
						if (enableNotifyCallFromStub)
						{
							string __text = string.Empty;
							__text = __text + effecttype.ToString() + ",";
							__text = __text + level.ToString() + ",";
							__text = __text + value.ToString() + ",";

							NotifyCallFromStub(Common.MemoryVerify, RmiName_MemoryVerify, __text);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = Common.MemoryVerify;
							summary.rmiName = RmiName_MemoryVerify;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						System.Int64 before = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool ret = MemoryVerify(remote, __rmiContext, effecttype, level, value);
						if (!ret)
						{
							core.ShowNotImplementedRmiWarning(RmiName_MemoryVerify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = Common.MemoryVerify;
							summary.rmiName = RmiName_MemoryVerify;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							summary.elapsedTime = global::Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before;
							AfterRmiInvocation(summary);
						}
						return true;
					}
				// KillUser_Req reads a HostID parameter, which the handler receives as dieuserid
				// next to the sender's own remote id.
				case Common.KillUser_Req:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;
						Nettention.Proud.HostID dieuserid;
						// The HostID is read with its own Marshaler.Read overload, and in the
						// notify text it appears through HostID.ToString.
						Nettention.Proud.Marshaler.Read(pa_readonly, out dieuserid);
						core.PostCheckReadMessage(pa_readonly, RmiName_KillUser_Req);
						if (enableNotifyCallFromStub)
						{
							string __text = string.Empty;
							__text = __text + dieuserid.ToString() + ",";

							NotifyCallFromStub(Common.KillUser_Req, RmiName_KillUser_Req, __text);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = Common.KillUser_Req;
							summary.rmiName = RmiName_KillUser_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						System.Int64 before = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool ret = KillUser_Req(remote, __rmiContext, dieuserid);
						if (!ret)
						{
							core.ShowNotImplementedRmiWarning(RmiName_KillUser_Req);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = Common.KillUser_Req;
							summary.rmiName = RmiName_KillUser_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							summary.elapsedTime = global::Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before;
							AfterRmiInvocation(summary);
						}
						return true;
					}
				// DieUser_Req mirrors KillUser_Req, but its HostID parameter is named killuserid.
				case Common.DieUser_Req:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;
						Nettention.Proud.HostID killuserid;
						Nettention.Proud.Marshaler.Read(pa_readonly, out killuserid);
						core.PostCheckReadMessage(pa_readonly, RmiName_DieUser_Req);
						if (enableNotifyCallFromStub)
						{
							string __text = string.Empty;
							__text = __text + killuserid.ToString() + ",";

							NotifyCallFromStub(Common.DieUser_Req, RmiName_DieUser_Req, __text);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = Common.DieUser_Req;
							summary.rmiName = RmiName_DieUser_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						System.Int64 before = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool ret = DieUser_Req(remote, __rmiContext, killuserid);
						if (!ret)
						{
							core.ShowNotImplementedRmiWarning(RmiName_DieUser_Req);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = Common.DieUser_Req;
							summary.rmiName = RmiName_DieUser_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							summary.elapsedTime = global::Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before;
							AfterRmiInvocation(summary);
						}
						return true;
					}
				// TakePvPItem_Req reads one int, itempos, and is the last ID this stub recognises.
				case Common.TakePvPItem_Req:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;
						int itempos;
						Nettention.Proud.Marshaler.Read(pa_readonly, out itempos);
						core.PostCheckReadMessage(pa_readonly, RmiName_TakePvPItem_Req);
						if (enableNotifyCallFromStub)
						{
							string __text = string.Empty;
							__text = __text + itempos.ToString() + ",";

							NotifyCallFromStub(Common.TakePvPItem_Req, RmiName_TakePvPItem_Req, __text);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = Common.TakePvPItem_Req;
							summary.rmiName = RmiName_TakePvPItem_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						System.Int64 before = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool ret = TakePvPItem_Req(remote, __rmiContext, itempos);
						if (!ret)
						{
							core.ShowNotImplementedRmiWarning(RmiName_TakePvPItem_Req);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = Common.TakePvPItem_Req;
							summary.rmiName = RmiName_TakePvPItem_Req;
							summary.hostID = remote;
							summary.hostTag = hostTag;
							summary.elapsedTime = global::Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before;
							AfterRmiInvocation(summary);
						}
						return true;
					}
			}
			// This is reached only when the ID matched none of the cases. The position is restored
			// to before the RmiID, leaving the message as it was received, and false reports it as
			// not handled here.
			pa_readonly.ReadOffset = __msgReadProgress;
			return false;
		}
		/// <summary>
		/// This exposes the ID list defined in Common, separately from the switch above. Adding an
		/// RMI means updating both that list and a case here.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList
		{
			get
			{
				return Common.RmiIDList;
			}
		}
	}
}
