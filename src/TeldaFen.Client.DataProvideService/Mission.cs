/*
 * Reports the progress of one mission as an immutable snapshot: id, total amount, amount
 * processed, state and error message, all set by the constructor and read through getters on
 * IMission.
 */
using TeldaFen.Interface;

namespace TeldaFen.Client.DataProvideService {
    /// <summary>
    /// 进度服务
    /// </summary>
    class Mission : IMission {
        #region 构造
        /// <summary>
        /// 初始化
        /// </summary>
        public Mission(int id, long total, long process, MissionState state, string errMsg) {
            // Every field is assigned here, so the Processing and empty-string initializers are
            // always overwritten by the arguments, including a null errMsg.
            _id = id; _total = total; _process=process; _state = state; _errMsg = errMsg;
        }
        #endregion

        #region 属性

        int _id;
        long _total;
        long _process;
        MissionState _state = MissionState.Processing;
        string _errMsg = "";
        #endregion

        public override string ToString() {
            // For Mission(5, 100, 40, MissionState.Processing, "") this yields
            // "5/100/40/Processing/".
            return string.Format("{0}/{1}/{2}/{3}/{4}",this._id,this._total,this._process,this._state,this._errMsg);
        }

        #region IMission 成员

        /// <summary>
        /// 标识
        /// </summary>
        int IMission.Id {
            get { return _id; }
        }
        /// <summary>
        /// 总量
        /// </summary>
        long IMission.Total {
            get { return _total; }
        }
        /// <summary>
        /// 进度
        /// </summary>
        long IMission.Process {
            get { return _process; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        MissionState IMission.State {
            get { return _state; }
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        string IMission.ErrMsg {
            get { return _errMsg; }
        }
        #endregion
    }
}
