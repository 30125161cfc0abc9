using EvtaVio;

namespace CLorvarenCustCtrl
{
	partial class CLorvarenInpValue
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		// 数値入力コントロールを初期化する。
		#region コンポーネント デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// CLorvarenInpValue
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "CLorvarenInpValue";
			this.Load += new System.EventHandler(this.CLorvarenInpValue_Load);
			this.Enter += new System.EventHandler(this.CLorvarenInpValue_Enter);
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CLorvarenInpValue_PreviewKeyDown);
			this.Resize += new System.EventHandler(this.CLorvarenInpValue_Resize);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
