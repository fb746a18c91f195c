/*
 * Holds one file's processing parameters as a plain value type; Type tells whether StartFreq and
 * EndFreq or OctaveDiff describe the pitch change.
 */
using System;

namespace MotornoisePitchFlattener
{
    /// <summary>CSVの行の種類。</summary>
    public enum ModifyParamsType
    {
        /// <summary>開始周波数と終了周波数で指定。</summary>
        Frequency,
        /// <summary>オクターブ差で指定。</summary>
        Octave
    }

    /// <summary>
    /// 1ファイル分の加工パラメータ。代入で値ごとコピーされ、Equalsは全フィールドを比較する。
    /// </summary>
    public struct ModifyParams
    {
        public string Path;
        public int StartFreq;
        public int EndFreq;
        public double OctaveDiff;
        public int LanczosParam;
        public ModifyParamsType Type;
    }
}
