/*
 * Shows the about dialog. On load, lblVersion is filled from Application.ProductVersion, the Close
 * button dismisses the form, and each link label's handler opens one fixed author page with
 * Process.Start. With a web address, Process.Start passes it to the shell, which opens the default
 * browser.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace StoryDeadline
{
    /// <summary>
    /// このアプリについて・・・のフォーム
    /// </summary>
    public partial class FrmAbout : Form
    {
        /// <summary>
        /// 構築
        /// </summary>
        public FrmAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 読み込み処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAbout_Load(object sender, EventArgs e)
        {
            //バージョン
            string ver = Application.ProductVersion;
            // ProductVersion is read from the assembly's version information, so the label follows
            // the built assembly and not anything set in this form.
            lblVersion.Text = ver;
        }
        
        /// <summary>
        /// 閉じる処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            //閉じる
            Close();
        }

        /// <summary>
        /// None of the link handlers use the click arguments; which page opens depends only on
        /// which handler the designer attached to the label.
        /// </summary>
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //作者の紹介サイト
            System.Diagnostics.Process.Start("https://author-lab.example/");
        }

        private void LinkTwitter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //作者のツウィッター
            System.Diagnostics.Process.Start("https://author-lab.example/twitter");
        }

        private void LinkKakuyomu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //作者のカクヨムページを開く
            System.Diagnostics.Process.Start("https://author-lab.example/kakuyomu");
        }

        private void LinkAlphapolis_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //作者のアルファポリスページを開く
            System.Diagnostics.Process.Start("https://author-lab.example/alphapolis");
        }

        private void LinkNovelba_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //作者のノベルバページを開く
            System.Diagnostics.Process.Start("https://author-lab.example/novelba");
        }

        private void LinNovelPlus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //作者のノベルアッププラスページを開く
            System.Diagnostics.Process.Start("https://author-lab.example/novelup");
        }

        private void LinkEStar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //作者のエブリスタページを開く
            System.Diagnostics.Process.Start("https://author-lab.example/estar");
        }

        private void LinkSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //作者のブログを開く
            System.Diagnostics.Process.Start("https://author-lab.example/blog/");
        }
    }
}
