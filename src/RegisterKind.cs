/*
 * Four registration kinds with fixed values 0 to 3.
 */
namespace WindowServiceApp
{
    /// <summary>
    /// 注册类型：试用、一年、半年、一季
    /// </summary>
    public enum RegisterKind
    {
        RK_Try = 0,
        RK_Year = 1,
        RK_Semester = 2,
        RK_Season = 3
    }
}
