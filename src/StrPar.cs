/*
 * A serializable settings object for drawing text, holding its font, colour, placement rectangle,
 * sequence numbering and output paths. All properties simply read and write a private field with
 * no validation or derived values. As a result, nothing keeps related values consistent, such as
 * StartId against EndId or a positive FontSize.
 */
using System;
using System.Drawing;

namespace Models
{
    /// <summary>
    /// With [Serializable], formatter-based serialization writes the private fields by name, so
    /// renaming a field can break reading data saved earlier.
    /// </summary>
    [Serializable]
    public class StrPar
    {
        /// <summary>
        /// Stays null until set, as do the other string fields.
        /// </summary>
        private string infor;
        /// <summary>
        /// 文字信息
        /// </summary>
        public string strInfor
        {
            get { return infor; }
            set { infor = value; }
        }
        /// <summary>
        /// Left unset, this is default(Color), which equals Color.Empty.
        /// </summary>
        private Color brushColor;
        /// <summary>
        /// 文字颜色
        /// </summary>
        public Color BrushColor
        {
            get { return brushColor; }
            set { brushColor = value; }
        }
        private string fontName;
        /// <summary>
        /// 字型
        /// </summary>
        public string FontName
        {
            get { return fontName; }
            set { fontName = value; }
        }
        /// <summary>
        /// Kept as plain strings with no path checks or combining.
        /// </summary>
        private string fileName;
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }


        private string outPath;
        public string OutPath
        {
            get { return outPath; }
            set { outPath = value; }
        }
        /// <summary>
        /// Defaults to 0, and no positive-size check is made here.
        /// </summary>
        private int fontSize;
        /// <summary>
        /// 字体大小
        /// </summary>
        public int FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }
        private bool fontBold;
        /// <summary>
        /// 是否加粗
        /// </summary>
        public bool FontBold
        {
            get { return fontBold; }
            set { fontBold = value; }
        }
        /// <summary>
        /// RtX, RtY, RtW and RtH default to 0, and width or height may be set to zero or negative
        /// values.
        /// </summary>
        private int rtX;
        /// <summary>
        /// 字坐标绘图x
        /// </summary>
        public int RtX
        {
            get { return rtX; }
            set { rtX = value; }
        }
        private int rtY;
        /// <summary>
        /// 字坐标绘图y
        /// </summary>
        public int RtY
        {
            get { return rtY; }
            set { rtY = value; }
        }
        /// <summary>
        /// 宽度
        /// </summary>
        private int rtW;
        /// <summary>
        /// 宽度
        /// </summary>
        public int RtW
        {
            get { return rtW; }
            set { rtW = value; }
        }
        /// <summary>
        /// 高度
        /// </summary>
        private int rtH;
        /// <summary>
        /// 高度
        /// </summary>
        public int RtH
        {
            get { return rtH; }
            set { rtH = value; }
        }
        /// <summary>
        /// 截取之前的字符
        /// </summary>
        private string berfoInfor;
        /// <summary>
        /// 截取之前的字符
        /// </summary>
        public string BerfoInfor
        {
            get { return berfoInfor; }
            set { berfoInfor = value; }
        }

        /// <summary>
        /// 截取之后的字符
        /// </summary>
        private string afterInfor;
        /// <summary>
        /// 截取之后的字符
        /// </summary>
        public string AfterInfor
        {
            get { return afterInfor; }
            set { afterInfor = value; }
        }

        /// <summary>
        /// 绘制序列号的位数 5为00001
        /// </summary>
        private int numCount;
        /// <summary>
        /// 绘制序列号的位数 5为00001
        /// </summary>
        public int NumCount
        {
            get { return numCount; }
            set { numCount = value; }
        }
        /// <summary>
        /// 序列起点编号
        /// </summary>
        private string startId;

        public string StartId
        {
            get { return startId; }
            set { startId = value; }
        }
        /// <summary>
        /// 序列末端
        /// </summary>
        private string endId;
        /// <summary>
        /// 序列末端
        /// </summary>
        public string EndId
        {
            get { return endId; }
            set { endId = value; }
        }
        /// <summary>
        /// Gif推图 图片画质
        /// </summary>
        private int quality;
        /// <summary>
        /// Gif推图 图片画质
        /// </summary>
        public int Quality
        {
            get { return quality; }
            set { quality = value; }
        }
    }
}
