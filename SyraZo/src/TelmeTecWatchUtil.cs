/*
 * Adapts this library's watch data to the TelmeTec event-log watch record. The nested WatchInfo
 * copies a watch's identifier and a combined name, and its setters translate the native connection
 * state and connection kind into the TelmeTec fields.
 */
namespace SyraZo
{
	public class TelmeTecWatchUtil
	{
		
        /// <summary>TelmeTecの腕時計情報クラス</summary>
        public class WatchInfo : TelmeTec.DordarioEventLogWatchInfo
        {
            /// <summary>腕時計情報を含んだオブジェクトを生成する</summary>
            /// <param name="watch">腕時計情報</param>
            public WatchInfo(IWatch watch) : base()
            {
                // A null watch leaves the base class defaults in place. Otherwise the name
                // combines the model name with the enum name; for example, model name A and
                // WatchModel B give A(B).
                if(watch != null)
                {
                    this.Identifier = watch.Identifier;
                    this.Name = watch.ModelName + "(" + watch.WatchModel.ToString() + ")";
                }
            }

            /// <summary>SyraZoの接続状態を設定する</summary>
            /// <param name="connectionState">接続状態</param>
            public void SetSyraZoConnectionState(Native.ConnectionState connectionState)
            {
                switch (connectionState)
                {
                    case Native.ConnectionState.Disconnected:
                        this.ConnectionState = TelmeTec.DordarioEventLogWatchConnectionState.Disconnected;
                        break;
                    case Native.ConnectionState.Connected:
                        this.ConnectionState = TelmeTec.DordarioEventLogWatchConnectionState.Connected;
                        break;
                    case Native.ConnectionState.Connecting:
                        this.ConnectionState = TelmeTec.DordarioEventLogWatchConnectionState.Connecting;
                        break;
                    default:
                        // ここに来ることはない
                        this.ConnectionState = TelmeTec.DordarioEventLogWatchConnectionState.Unknown;
                        break;
                }
            }

            /// <summary>接続理由を設定する</summary>
            /// <param name="kindOfConnection">接続理由</param>
            public void SetKindOfConnection(Native.KindOfConnection kindOfConnection)
            {
                // Stores the enum member name as text, so KindOfConnection.Reconnect is recorded
                // as Reconnect.
                this.ConnectionReason = kindOfConnection.ToString();
            }
        }
	}

}
