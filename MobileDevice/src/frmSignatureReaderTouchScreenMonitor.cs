/*
 * A signature touch-screen monitor window that holds its parent signature form, the signature
 * string, width and height scaling ratios, and designer-created panels, close and clear buttons,
 * and a label.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace MobileDevice
{
    /// <summary>
    /// 전자서명 Touch Screen 이미지 화면 Class
    /// </summary>
    public class frmSignatureReaderTouchScreenMonitor : CustomControls.CustomForm
    {
        // Contructor 에서만 재할당 받도록 한다.
        private frmSignatureReaderTouchScreen _parentForm;
        public string strSignature;

        // 가로 세로 길이의 비율을 계산하기 위한 변수
        private float _mainWidthRatio;
        private float _mainHeightRatio;
        private float _ratioX;
        private float _ratioY;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelMonitor;
    }
}
