namespace Sylabex.Teaching
{
	/// <summary>服务端数据查询调用结果类
	/// </summary>
	public class QueryData
	{
        /// <summary>第一页
        /// </summary>
        public bool FIRST_PAGE { get; set; }

		/// <summary>最后一页
		/// </summary>
		public bool LAST_PAGE { get; set; }

		/// <summary>下一页
		/// </summary>
		public bool NEXT_PAGE { get; set; }

		/// <summary>上一页
		/// </summary>
		public bool PREVIOUS_PAGE { get; set; }

		/// <summary>第多少页
		/// </summary>
		public int NUMBER { get; set; }

		/// <summary>此号码页的第一页
		/// </summary>
		public int NUMBER_OF_ELEMENTS { get; set; }

		/// <summary>每页元素数
		/// </summary>
		public int SIZE { get; set; }

		/// <summary>所有页元素数
		/// </summary>
		public int TOTAL_ELEMENTS { get; set; }

		/// <summary>页数
		/// </summary>
		public int TOTAL_PAGES { get; set; }

        /// <summary>PAGE_CONTENT
        /// </summary>
        public BindList PAGE_CONTENT { get; set; }

        /// <summary>排序条件
        /// </summary>
        public object sort { get; set; }
	}
}
