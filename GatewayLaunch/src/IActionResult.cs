/*
 * Declares a contract for an action that is run asynchronously through the Task returned by
 * ExecuteAsync.
 */
using System.Threading.Tasks;

namespace Gateway_Launch
{
    public interface IActionResult
    {
        /// <summary>
        /// 异步执行
        /// </summary>
        /// <returns></returns>
        Task ExecuteAsync();
    }
}
