/*
 * Enumerations for database work: the outcome of a task, the kind of operation (load, save to
 * memory, save to database) and the category of data a task handles.
 */
namespace Shark
{
    /// <summary> 数据操作结果 </summary>
    public enum DBTaskResult
    {
        Result_Fail = 0,
        Result_Success = 1,

        /// <summary>
        /// Codes from 2 up name specific failures and are distinct from Result_Fail, so code that
        /// checks only for Result_Fail will not catch them.
        /// </summary>
        Result_Same_Name = 2,
        Result_Same_GUID = 3,
        Result_Max_CharNum = 4,
        Result_Ret_Data_Fail = 5,
    };
    public enum DB_Task_Opertion_Type
    {
        /// <summary>
        /// -1 marks no operation, and the real operations take 0, 1 and 2 in declaration order.
        /// </summary>
        OPT_UNKNOW = -1,
        OPT_LOAD = 0,	//从数据库加载数据
        OPT_SAVE_MEM,	//将数据保存到内存中
        OPT_SAVE_DB,	//将数据保存到数据库	
    }
    public enum DB_TASK_TYPE
    {
        /// <summary>
        /// -1 lies below the 0-based range of real task types, so it never collides with one.
        /// </summary>
        DB_TASK_TYPE_INVALID = -1,
        DB_TASK_TYPE_USER_DATE,		        //用户数据,禁止删除该类型
        DB_TASK_TYPE_MONAYCALC,		    //玩家资金操作,字符串类型
        DB_TASK_TYPE_USER_BASE_DATA,	//角色基础数据,基本结构数据
        DB_TASK_TYPE_SERVER_INFO,		        //服务器基础信息
        DB_TASK_TYPE_CREATE_CHAR,		//新建角色
        DB_TASK_TYPE_LOAD_CHAR_LIST,	        //角色列表
        DB_TASK_TYPE_ITEM_BAG,		//角色背包数据+仓库数据
        DB_TASK_TYPE_FULL_USER_DATA,	//用户完整数据
        DB_TASK_TYPE_USER_BYTES_DATA,   //byte结构数据
        DB_TASK_TYPE_USER_EXTRA_DATA,   //额外数据（用户上下线时间，状态）
        DB_TASK_TYPE_MISSION_DATA,		//任务数据 
        DB_TASK_TYPE_SERVER_DATA,		//服务器数据更新
        DB_TASK_TYPE_ORDER_CREATE,		    //创建订单数据
        DB_TASK_TYPE_ORDER_UPDATE,          //更新订单数据
        DB_TASK_TYPE_ORDER_DEL,             //删除订单数据
        DB_TASK_TYPE_UNFINISH_ORDER_LOAD,   //未完成订单
        DB_TASK_TYPE_ORDERBYID_LOAD,        //查询订单状态
        DB_TASK_TYPE_GET_CHARGUID_BY_NAME,  //根据名字获取GUID
        DB_TASK_TYPE_GET_BANINFO,           //获取封禁列表
        DB_TASK_TYPE_BANPLAYER,             //封禁玩家
        DB_TASK_TYPE_GLOBALDATA,            //全局信息
        DB_TASK_TYPE_USER_CHANGENAME,       //修改名字
        DB_TASK_TYPE_YINGYONGBAOGIFT,       //腾讯应用宝礼包
        DB_TASK_TYPE_MARK_WELFARE,          //责任礼包序列
        DB_TASK_TYPE_FULL_ROBOT_DATA,       //机器人数据
        /// <summary>
        /// MAX follows the last real type, so its value is the number of task types (25 here,
        /// covering 0 to 24), and NUM is an alias for it. A new type added before MAX raises the
        /// count, while one added after MAX would fall outside that range.
        /// </summary>
        DB_TASK_TYPE_MAX,
        DB_TASK_TYPE_NUM = DB_TASK_TYPE_MAX,
    };
}
