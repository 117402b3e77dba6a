namespace dratenix
{
    partial class GameQueryForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtQuery = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lblActiveState = new System.Windows.Forms.Label();
            this.lvGames = new System.Windows.Forms.ListView();
            this.colId = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colSale = new System.Windows.Forms.ColumnHeader();
            this.colExePath = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // txtQuery
            // 
            this.txtQuery.Location = new System.Drawing.Point(12, 12);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(240, 21);
            this.txtQuery.TabIndex = 0;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(258, 11);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblActiveState
            // 
            this.lblActiveState.AutoSize = true;
            this.lblActiveState.Location = new System.Drawing.Point(360, 16);
            this.lblActiveState.Name = "lblActiveState";
            this.lblActiveState.Size = new System.Drawing.Size(101, 12);
            this.lblActiveState.TabIndex = 2;
            this.lblActiveState.Text = "激活状态：未激活";
            // 
            // lvGames
            // 
            this.lvGames.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colId,
            this.colName,
            this.colSale,
            this.colExePath});
            this.lvGames.FullRowSelect = true;
            this.lvGames.Location = new System.Drawing.Point(12, 42);
            this.lvGames.Name = "lvGames";
            this.lvGames.Size = new System.Drawing.Size(616, 426);
            this.lvGames.TabIndex = 3;
            this.lvGames.UseCompatibleStateImageBehavior = false;
            this.lvGames.View = System.Windows.Forms.View.Details;
            // 
            // colId
            // 
            this.colId.Text = "编号";
            this.colId.Width = 60;
            // 
            // colName
            // 
            this.colName.Text = "游戏名称";
            this.colName.Width = 220;
            // 
            // colSale
            // 
            this.colSale.Text = "促销";
            this.colSale.Width = 60;
            // 
            // colExePath
            // 
            this.colExePath.Text = "启动程序";
            this.colExePath.Width = 250;
            // 
            // GameQueryForm
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.lvGames);
            this.Controls.Add(this.lblActiveState);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtQuery);
            this.Name = "GameQueryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "全部游戏";
            this.Load += new System.EventHandler(this.GameQueryForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtQuery;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label lblActiveState;
        private System.Windows.Forms.ListView lvGames;
        private System.Windows.Forms.ColumnHeader colId;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colSale;
        private System.Windows.Forms.ColumnHeader colExePath;
    }
}
