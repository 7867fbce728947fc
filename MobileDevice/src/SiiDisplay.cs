/*
 * All state is static, so a single display thread, a single DllFunc reference and a single message
 * queue serve the whole process.
 */
using System.Threading;
using System.Windows.Forms;
using System.Collections;

namespace MobileDevice
{
    /// <summary>
    /// DisplayAPI를 이용하여 화면에 메시지를 출력하는 DisplayEvent (.NET Thread) 객체를 생성하여 사용하는 클래스
    /// </summary>
    /// <remarks>
    /// Function Name       : Init
    /// Function Overview   : DisplayEvent (.NET Thread)를 생성함, 한번만 호출하면됨
    /// Function Syntax     : Init()
    /// Argument            : None
    /// Return              : None
    /// 
    /// Function Name       : Display
    /// Function Overview   : Display 객체를 생성한뒤 화면에 출력, 출력을 끝마치면 자기 자신을 Destory함
    /// Function Syntax     : Display(string[] strDisplayInfo)
    /// Argument            : strDisplayInfo - [1] : 표기할 메시지 (1 or 2라인) / [2] : 표기할 방법을 결정 ("NORMAL", "CENTERING", "REVERSEDIRECTION" 中 하나) / [3] : 표기할 라인 수 (0번이 첫번째 줄, 0~3번까지 4줄)
    /// Return              : None
    /// Note                : Init을 통해 DisplayEvent가 이미 실행 되어있어야함
    /// </remarks>
    public abstract class SiiDisplay
    {
        private static Thread _displayThread;

        /// <summary>Display 호출을 위한 참조 객체</summary>
        private static DllFunc giDlg;
        /// <summary>
        /// System.Collections.Queue is not synchronized, so callers adding messages and the display
        /// thread reading them must coordinate access, for example with a lock or
        /// Queue.Synchronized.
        /// </summary>
        public static Queue displayQueue;
    }
}
