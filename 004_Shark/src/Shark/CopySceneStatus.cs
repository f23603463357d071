/*
 * States of a copy scene's life cycle, valued 0 to 6 in the order the inline notes walk through,
 * from data loaded to closed.
 */
namespace Shark
{
    /// <summary>副本的状态</summary>
    public enum CopySceneStatus
    {
        EStatus_Ready = 0,      // 场景数据已经加载完成，还没开启。会立刻尝试开启
        EStatus_Opening = 1,    // 正在开启。如果是相同存储方式的地图，会进行clone，以加快效率。会立刻设置状态为EStatus_Opened
        EStatus_Opened = 2,     // 已经开启。会进入条件满足则关闭检测，触发器检查
        EStatus_WaitForNobody = 3,  // 等待副本里没人了。然后就设置状态为EStatus_ReadyClose
        EStatus_ReadyClose = 4, // 准备关闭。会交给其他线程来关闭副本：释放/重置分配的AI线程、释放副本内刷新的NPC、触发关闭副本
        EStatus_Closing = 5,    // 正在关闭。会释放副本中使用的内存资源
        EStatus_Closed = 6,     // 副本已经关闭。会默认尝试重开，因为副本的机制是自动开
    }
}
