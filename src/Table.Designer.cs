using System;
using System.Windows.Forms;
using System.Drawing;

namespace DisabledSlots
{
    partial class Table
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Disable;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Hands;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Boots;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Leggings;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Chestplate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Helmet;
        private System.Windows.Forms.Button disableAll;
        private System.Windows.Forms.Button enableAll;
        private System.Windows.Forms.Button done;
        private System.Windows.Forms.Label label;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.Disable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hands = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Boots = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Leggings = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Chestplate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Helmet = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.disableAll = new System.Windows.Forms.Button();
            this.enableAll = new System.Windows.Forms.Button();
            this.done = new System.Windows.Forms.Button();
            this.label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeColumns = false;
            this.dataGrid.AllowUserToResizeRows = false;
            this.dataGrid.ColumnHeadersHeight = 50;
            this.dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Disable,
            this.Hands,
            this.Boots,
            this.Leggings,
            this.Chestplate,
            this.Helmet});
            this.dataGrid.Location = new System.Drawing.Point(0, 39);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.Height = 50;
            this.dataGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dataGrid.ScrollBars = ScrollBars.None;
            this.dataGrid.Size = new System.Drawing.Size(600, 200);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.CellMouseClick += new DataGridViewCellMouseEventHandler(dataGrid_CellClick);
            this.dataGrid.SelectionChanged += new EventHandler(selectionChanged);
            // 
            // Disable
            // 
            this.Disable.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Disable.HeaderText = "Disable";
            this.Disable.Name = "Disable";
            this.Disable.ReadOnly = true;
            this.Disable.Resizable = DataGridViewTriState.False;
            this.Disable.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Hands
            // 
            this.Hands.HeaderText = "Hands";
            this.Hands.Name = "Hands";
            this.Hands.ReadOnly = true;
            this.Hands.Resizable = DataGridViewTriState.False;
            // 
            // Boots
            // 
            this.Boots.HeaderText = "Boots";
            this.Boots.Name = "Boots";
            this.Boots.ReadOnly = true;
            // 
            // Leggings
            // 
            this.Leggings.HeaderText = "Leggings";
            this.Leggings.Name = "Leggings";
            this.Leggings.ReadOnly = true;
            // 
            // Chestplate
            // 
            this.Chestplate.HeaderText = "Chestplate";
            this.Chestplate.Name = "Chestplate";
            this.Chestplate.ReadOnly = true;
            this.Chestplate.Resizable = DataGridViewTriState.False;
            // 
            // Helmet
            // 
            this.Helmet.HeaderText = "Helmet";
            this.Helmet.Name = "Helmet";
            this.Helmet.ReadOnly = true;
            this.Helmet.Resizable = DataGridViewTriState.False;
            // 
            // disableAll
            // 
            this.disableAll.Location = new System.Drawing.Point(43, 245);
            this.disableAll.Name = "disableAll";
            this.disableAll.Size = new System.Drawing.Size(93, 43);
            this.disableAll.TabIndex = 1;
            this.disableAll.Text = "Disable All";
            this.disableAll.UseVisualStyleBackColor = true;
            this.disableAll.Click += new System.EventHandler(this.disableAll_Click);
            // 
            // enableAll
            // 
            this.enableAll.Location = new System.Drawing.Point(451, 245);
            this.enableAll.Name = "enableAll";
            this.enableAll.Size = new System.Drawing.Size(99, 43);
            this.enableAll.TabIndex = 2;
            this.enableAll.Text = "Enable All";
            this.enableAll.UseVisualStyleBackColor = true;
            this.enableAll.Click += new System.EventHandler(this.enableAll_Click);
            // 
            // done
            // 
            this.done.Location = new System.Drawing.Point(260, 245);
            this.done.Name = "done";
            this.done.Size = new System.Drawing.Size(84, 43);
            this.done.TabIndex = 3;
            this.done.Text = "Done";
            this.done.UseVisualStyleBackColor = true;
            this.done.Click += new System.EventHandler(this.done_Click);
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Font = new System.Drawing.Font("Arial Narrow", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label.Location = new System.Drawing.Point(231, 9);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(132, 26);
            this.label.TabIndex = 4;
            this.label.Text = "Tick to disable:";
            // 
            // Table
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.label);
            this.Controls.Add(this.done);
            this.Controls.Add(this.enableAll);
            this.Controls.Add(this.disableAll);
            this.Controls.Add(this.dataGrid);
            this.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "Table";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DisabledSlots";
            this.TopMost = true;
            this.MouseDown += new MouseEventHandler(_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
