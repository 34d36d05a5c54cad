// Stand-in for the host's GlobalPublic library (its shared model), with only the members that the
// modules here use. A .mmtool file is an EProject saved in binary form, so the types are serializable.
using System;
using System.Collections.Generic;

namespace GlobalPublic
{
    /// <summary>
    /// 工程
    /// </summary>
    [Serializable]
    public class EProject
    {
        private List<ESence> sences = new List<ESence>();
        public List<ESence> Sences { get { return sences; } }
    }

    /// <summary>
    /// 画面
    /// </summary>
    [Serializable]
    public class ESence
    {
        private List<EMaterial> materials = new List<EMaterial>();
        public string ImagePath { get; set; }
        public List<EMaterial> Materials { get { return materials; } }
    }

    /// <summary>
    /// 素材
    /// </summary>
    [Serializable]
    public class EMaterial
    {
        private List<EAudio> audios = new List<EAudio>();
        public string ImagePath { get; set; }
        public List<EAudio> Audios { get { return audios; } }
    }

    /// <summary>
    /// 音频
    /// </summary>
    [Serializable]
    public class EAudio
    {
        public string AudioPath { get; set; }
    }

    /// <summary>
    /// 关键帧: only named in interface signatures.
    /// </summary>
    [Serializable]
    public class EKeyFrame
    {
    }

    /// <summary>
    /// 补间帧: only named in interface signatures.
    /// </summary>
    [Serializable]
    public class ETweenFrame
    {
    }

    /// <summary>
    /// 全局
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// The project the host has open.
        /// </summary>
        public static EProject Project { get; set; }
    }
}
