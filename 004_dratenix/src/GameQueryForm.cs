/*
 * Fills a list view from the shared GameUtils.gameList, keeping only games whose name contains the
 * keyword, ignoring case. It also shows whether the program is activated and how. On load every
 * game is listed. The query button re-runs the filter with the trimmed text box contents.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace dratenix
{
    public partial class GameQueryForm : Form
    {
        public GameQueryForm()
        {
            InitializeComponent();
        }

        private void GameQueryForm_Load(object sender, EventArgs e)
        {
            if (GameUtils.isActive)
            {
                // When activated, activeType 1 gets the VIP label and any other value gets the
                // code label.
                this.lblActiveState.Text = "激活状态：已激活（" + (GameUtils.activeType == 1 ? "VIP会员" : "激活码") + "）";
            }
            else
            {
                this.lblActiveState.Text = "激活状态：未激活";
            }
            // IndexOf("") is 0, so the empty keyword matches every game.
            queryGames("");
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            queryGames(this.txtQuery.Text.Trim());
        }

        /// <summary>
        /// 列出名称包含关键字的游戏，关键字为空时列出全部
        /// </summary>
        private void queryGames(string keyword)
        {
            this.lvGames.BeginUpdate();
            this.lvGames.Items.Clear();
            foreach (JObject game in GameUtils.gameList)
            {
                // A missing name becomes "", so IndexOf never runs on null, and such a game
                // matches only the empty keyword.
                string name = (string)game["name"] ?? "";
                if (name.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // Columns are id, name, sale and exePath; sale shows yes only for the string
                    // "1".
                    this.lvGames.Items.Add(new ListViewItem(new string[] { (string)game["id"], name, "1".Equals((string)game["sale"]) ? "是" : "否", (string)game["exePath"] }));
                }
            }
            this.lvGames.EndUpdate();
        }
    }
}
