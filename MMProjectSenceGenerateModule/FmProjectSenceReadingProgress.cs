/*
 * Opens a .mmtool project file behind a borderless modal progress dialog and merges its scenes
 * into the global project. OpenSence stores the path and shows the dialog. OnLoad then starts a
 * background thread that deserializes the project and points each scene, material and audio path
 * into the Sence, Material and Audio folders beside the project file. That thread adds the scenes
 * to Global.Project, reloads MainCreator and finally closes the dialog. The loaded flag, shared
 * between OpenSence and the thread, is set only on success and is what OpenSence returns.
 */
using System;
using System.Drawing;

using System.IO;
using System.Threading;
using System.Windows.Forms;
using DirectUI.Controls;
using GlobalPublic;
using ModuleCreator;
using ObjectPersistenceLib;

namespace MMProjectSenceGenerateModule
{
    public class FmProjectSenceReadingProgress : DirectUI.Core.DUIForm, ModuleInterface.IOpenSenceType, ModuleInterface.IProjectSenceGeneratePlugin
    {
        #region 单例
        /// <summary>
        /// Created lazily with double-checked locking on syncRoot, so concurrent first calls build
        /// only one form.
        /// </summary>
        private static FmProjectSenceReadingProgress instance;
        private static readonly object syncRoot = new object();
        public static FmProjectSenceReadingProgress Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new FmProjectSenceReadingProgress();
                        }

                    }
                }

                return instance;
            }
        }
        #endregion
        /// <summary>
        /// Set by OpenSence before the dialog is shown and read by the loading thread.
        /// </summary>
        string projectPath = "";
        bool loaded = false;
        private System.ComponentModel.IContainer components;
        DUIProgressBar pb = new DUIProgressBar();
        DUILabel label = new DUILabel();
        public FmProjectSenceReadingProgress()
        {
            InitializeComponent();
            pb.X = 10;
            pb.Y = 10;
            this.DUIControls.Add(pb);
            label.Text = "0/0";
            label.X = 10;
            label.Y = 30;
            this.DUIControls.Add(label);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the bar's 10-pixel left margin mirrored on the right.
            this.pb.Width = this.Width - 20;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Thread t = new Thread(()=>
                {
                    try
                    {
                        // The bar stays indeterminate until deserialization reveals the scene
                        // count.
                        this.pb.IsUnknowValue = true;
                        this.pb.Value = 0;
                        label.Text = "文件读取中...";

                        EProject project = ObjectPersistence<EProject>.LoadFromBinary(projectPath);
                        this.pb.IsUnknowValue = false;
                        this.pb.Maximum = project.Sences.Count;
                        foreach(ESence sence in project.Sences)
                        {
                            // Only the file name is kept, e.g. a project at D:\p\a.mmtool with
                            // image C:\x\s.png gives D:\p\Sence\s.png.
                            sence.ImagePath = Path.GetDirectoryName(projectPath) + "\\Sence\\" + Path.GetFileName(sence.ImagePath);
                            foreach (EMaterial material in sence.Materials)
                            {
                                material.ImagePath = Path.GetDirectoryName(projectPath) + "\\Material\\" + Path.GetFileName(material.ImagePath);
                                foreach (EAudio audio in material.Audios)
                                {
                                    audio.AudioPath = Path.GetDirectoryName(projectPath) + "\\Audio\\" + Path.GetFileName(audio.AudioPath);
                                }
                            }
                            // Scenes are appended, so scenes already in the global project are
                            // kept.
                            Global.Project.Sences.Add(sence);
                            pb.Value++;
                            // Shows progress such as 3/10 after the third of ten scenes.
                            label.Text = "文件读取中..." + pb.Value + "/" + pb.Maximum;
                        }

                        MainCreator.Instance.Reload();
                        // Set only after every scene is added and the reload succeeds.
                        loaded = true;
                    }
                    catch(Exception ex)
                    {
                        // On any failure the error is logged and loaded stays false.
                        Common.Log.ErrorMessage("MMProjectSenceGenerateModule加载工程文件出错：" + ex.Message);
                    }

                    // Close is marshalled to the UI thread and runs after both success and
                    // failure, ending ShowDialog.
                    this.Invoke(new MethodInvoker(()=>
                        {
                            this.Close();
                        }));
                });
            // A background thread does not keep the process alive on exit.
            t.IsBackground = true;
            t.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Width and height are reduced by one so the right and bottom border lines fall inside
            // the clip area.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(e.ClipRectangle.X, e.ClipRectangle.Y, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1));
        }

        #region IOpenSenceType 成员
        public string Filter
        {
            // Gives "|mmtool(*.mmtool)|*.mmtool", which starts with a separator bar.
            get { return "|" + FilterName + "|" + FilterExtension; }
        }

        public string FilterName
        {
            get { return "mmtool(" + FilterExtension + ")"; }
        }

        public string FilterExtension
        {
            get { return "*.mmtool"; }
        }

        public bool OpenSence(string sencePath)
        {
            // The extension check ignores case; any other extension returns false without showing
            // the dialog.
            if (Path.GetExtension(sencePath).ToLower() == ".mmtool")
            {
                this.projectPath = sencePath;
                // Reset so that a success from an earlier open is not returned again.
                this.loaded = false;
                // ShowDialog blocks until the loading thread closes the form, so loaded holds this
                // run's outcome.
                instance.ShowDialog();
                return this.loaded;
            }

            return false;
        }
        #endregion


        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the base form handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 90);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmProjectSenceReadingProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "工程场景读取进度";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
