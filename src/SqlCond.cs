namespace Sylabex.Teaching
{
    /// <summary>SqlCond class
    /// </summary>
    public class SqlCond
    {
        /// <summary>构造函数
        /// </summary>
        /// <param name="FN"></param>
        /// <param name="LC_OPT"></param>
        /// <param name="VAL"></param>
        public SqlCond(string FN, string LC_OPT, object VAL)
        {
            this.FN = FN;
            this.LC_OPT = LC_OPT;
            this.VAL = VAL;
        }

        /// <summary>构造函数
        /// </summary>
        /// <param name="FN"></param>
        /// <param name="LC_OPT"></param>
        /// <param name="VAL"></param>
        public SqlCond(string FN, string LC_OPT, object VAL, string DATATYPE)
        {
            this.FN = FN;
            this.LC_OPT = LC_OPT;
            this.VAL = VAL;
            this.DATATYPE = DATATYPE;
        }

        /// <summary>构造函数
        /// </summary>
        /// <param name="FN"></param>
        /// <param name="VAL"></param>
        public SqlCond(string FN, object VAL)
        {
            // Defaults the operator to equality; DATATYPE stays null and is left for the server to
            // resolve.
            this.FN = FN;
            this.LC_OPT = "=";
            this.VAL = VAL;
        }

        /// <summary>字段名
        /// </summary>
        public string FN { get; set; }

        /// <summary>运算符
        /// </summary>
        public string LC_OPT { get; set; }

        /// <summary>字段值
        /// </summary>
        public object VAL { get; set; }

        /// <summary>字段值类型 用于服务器和数据库匹配字段类型
        /// </summary>
        public string DATATYPE { get; set; }
    }
}
