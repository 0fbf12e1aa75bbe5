/*
 * Wraps one raw log item as a display row. The constructor resolves the user name, operation text,
 * IP string and display paths once, then relabels moves into any of the three trash sections. The
 * properties only return these stored values, and ToString joins them into the single line that
 * the presenter exports.
 */
using System;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using System.Net;

namespace TeldaFen.Client.LogStation
{
    /// <summary>
    /// 日志显示，结果显示，此处是将原始数据转换为可显示的形式
    /// 同日志接口<see cref="ILogItem"/>中原有的属性作相同解释
    /// </summary>
    public class LogItemRow
    {
        private ILogItem _log;
        private string _userName;
        private string _op;
        private string _ip;
        private string _info;
        private string _result;

        /// <summary>
        /// 构造日志行实例。
        /// </summary>
        /// <param name="log">转换前的原始日志数据</param>
        /// <param name="pathTrans">路径转换服务</param>
        /// <param name="transSvc">ID翻译服务</param>
        public LogItemRow(ILogItem log, IPathTranslateService pathTrans, ITranslateAccountIdService transSvc)
        {
            _log = log;
            _userName = transSvc.GetUserName(log.UserId);
            // When the translator has no text for the opcode, the enum member's name is shown
            // instead.
            _op = OpCodeTranslator.Instance[_log.OpCode];
            if (_op == null)
                _op = _log.OpCode.ToString();
            _ip = new IPAddress(log.IPAddress).ToString();
            _info = pathTrans.ToDisplayPath(log.OpInfo);
            _result = pathTrans.ToDisplayPath(log.Result);

            // Called only after _result holds the display path, because the trash check runs on
            // that translated path and then replaces both _op and _result.
            ConvMoveToRecycleBinOp();
        }

        /// <summary>
        /// 判断原始日志中是否有移动到回收站的操作
        /// 如果有，作相应的转换，因为服务器程序没有将它定义为一种操作。
        /// 判断操作结果是否以私有回收站，公共回收站或交换回收站的路径开头.
        /// </summary>
        private void ConvMoveToRecycleBinOp()
        {
           // A result starting with the private, public or exchange trash section name is treated
           // as a move to the recycle bin: the operation text is replaced and the result is
           // blanked.
           if(_result.StartsWith(SectionNames.PRIVATE_TRASH) ||
              _result.StartsWith(SectionNames.PUBLIC_TRASH) ||
              _result.StartsWith(SectionNames.EXCHANGE_TRASH))
            {
                _op = "移动到回收站";      // 自定义的操作，注意不可与 resx 对应
                _result = string.Empty;
            }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OpTime { get { return _log.OpTime; } }
        /// <summary>
        /// 用户
        /// </summary>
        public string UserName { get { return _userName; } }
        /// <summary>
        /// IP地址
        /// </summary>
        public string IP { get { return _ip; } }
        /// <summary>
        /// 操作
        /// </summary>
        public string Op { get { return _op; } }
        /// <summary>
        /// 操作信息
        /// </summary>
        public string Info { get { return _info; } }
        /// <summary>
        /// 操作结果
        /// </summary>
        public string Result { get { return _result; }}

        /// <summary>
        /// 原始日志信息
        /// </summary>
        public ILogItem LogItem
        {
            get
            {
                return _log;
            }
        }

        /// <summary>
        /// The output has the shape [OpTime]-[UserName]-[IP]-[Op][Info][Result], with OpTime
        /// formatted in the current culture's default DateTime format.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[{0}]-[{1}]-[{2}]-[{3}][{4}][{5}]",
                                 this.OpTime, this.UserName, this.IP, this.Op, this.Info, this.Result);
        }
    }
}
