/*
 * Shows a borderless help window with a fixed set of help texts. The header combo box picks the
 * topic, and its index selects the matching entry in the text array for the read-only rich text
 * box. The constructor sets up the controls, formats the assembly version into the title label,
 * and asks the main form to apply its colour theme and opacity. Because the window has no title
 * bar, mouse-down and mouse-move on the background panel and labels drag it. A static flag shared
 * by all instances is raised when the window is shown and cleared by the OK button, so other code
 * can query it through chkActive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NiCommentViewer
{
    public partial class FmInformation : Form
    {
        /// <summary>
        /// Main form passed to the constructor; its cngFmColor and cngFmOpacity are called on this
        /// window during construction.
        /// </summary>
        FmMain fmMain;
        /// <summary>
        /// Static, so one value is shared by every instance: true from the Shown event until
        /// btn_ok_Click runs.
        /// </summary>
        static bool Active;
        /// <summary>
        /// True while the constructor runs and while cmb_head_SelectedIndexChanged swaps the text,
        /// false otherwise.
        /// </summary>
        bool flgInit = true;
        /// <summary>
        /// Cursor position inside the pressed control, in that control's own coordinates, recorded
        /// when the left button goes down and used as the drag anchor.
        /// </summary>
        private Point mousePoint;
        /// <summary>
        /// Indexed directly by cmb_head.SelectedIndex. Both this array and the header item list
        /// have 32 entries in the same order, so adding, removing or reordering a topic in one must
        /// be matched in the other, or the wrong text appears or the index goes out of range.
        /// </summary>
        private readonly string[] strRtbText = {
            "NiCoMixは複数の配信に同時接続が可能なニコ生用コメントビューアです。外部動画プレイヤー(LVA※無料)を導入することで複数配信の同時視聴もでき、ブラウザでの視聴よりも格段に軽量なのでスペックに不安のある場合にもおすすめです。\n\nまた気になるコミュニティの配信開始を、ポップアップや任意の音(mp3,wav)により通知したり、自動で接続,配信表示することも可能です。アプリケーションの外観(色や表示項目,透過度等)を変更することができるので自分好みにカスタマイズしてご使用ください。\n\n使用の際、ID・パスワード をご入力いただきますがログイン以外では使用しません。\n※暗号化され、ご使用のPCに保管されます"
            , "【機能】\n〇サーバー同時接続数：５\n〇コメント同時投稿：１～５(任意で指定)\n〇配信動画同時視聴数：制限なし(VLC導入時※無料)\n〇コテハン機能：対応(一覧表示＆編集機能あり)\n〇読み上げ機能：棒読みちゃんに対応\n〇読み上げ音質指定：あり(ボイスロイドに対応※未確認)\n　※ボイスロイドを使用の際には、棒読みちゃんにプラグインを導入しておく必要がある\n〇ニコ生アラート：対応(ポップアップ,任意の音で通知)\n〇自動接続：あり\n〇自動配信表示：あり\n×運営コメント：未対応(設定パラメータが不明なため)"
            ,"本アプリケーションにより発生したあらゆる損害は当方では保障しません。自己責任で使用してください。当方では問題ないと考えていますが、本アプリケーションの動作でニコニコ運営側と問題が生じるような場合には運営側のご指示に従うようお願いします。\n\n本アプリケーションの性質上、使用方法によっては他者に迷惑をかけてしまうことがありますので使用の際には十分ご注意ください。\n\nなお、本アプリケーションの再配布は禁止していますのでご了承ください。"
            ,"アプリケーションの動作に不具合を発見した場合は、コミュニティの掲示板にご記載いただければ確認いたします。状況によっては対応できないことも考えられるので使用に耐えない不具合の場合には修正を待たずにご使用をおやめください。\n\n勝手ではありますがご理解願います。\n\n報告場所：\nhttp://community.example/co0000000\n\n配信動画視聴中スクリプトエラーが頻発する障害については外部動画プレイヤー(VLC※無料)を導入することで解決してください。内部ブラウザによる視聴はあくまでおまけです。"
            ,"本アプリケーションを気に入っていただけたらニコニコのユーザーをフォローしてくださると嬉しいです。最近は活動？していませんが、人数が増えるとモチベーションが上がり次への意欲になります。\n\nまた、バージョンアップや新作の情報等は  コミュニティ：サンプルコミュニティ  の掲示板またはブログにて行う予定です。使用方法の動画もここにあげるかもしれませんので時折ご確認ください。\n\nコミュニティへのリンク\nhttp://community.example/co0000000\n\n"
            ,"大まかな使用方法を記載しています。詳細手順については niconicoのコミュニティ等に記載または映像を追加していく予定です。\n\nコミュニティへのリンク\nhttp://community.example/co0000000\n※現状手が回っておらずいつ作れるかわかりません\n\n【大まかな使用手順】\n・ログインする\n・コメントを取得したいコミュニティまたは配信番号を登録する\n上記操作にてコメント取得可能な配信であればコメントの取得が開始されます。\n\nその後、\nコメント取得の一時停止、登録した番号の削除、配信動画の視聴等を行ってください。\n操作手順に関しては【☆☆使用手順☆☆】以下の見出し項目を選択することで表示されます。"
            ,"【手順】\nニコニコ生放送にログイン可能なID(メールアドレス)とパスワードを準備\n・アプリケーションを起動\n・起動後の画面にて【ログイン】ボタンを押下してログイン画面を表示\n・ログイン用のメールアドレスとパスワードを入力\n・【SET】を押下\n上記操作にて、正常にログインができた場合【ログイン】ボタンが消え、コメントビューア画面に移行します。\n\n以後、システム上必要ない場合はログイン画面は表示されません。\nログインするユーザを変更する場合は、手順【再ログインする】をご確認ください。"
            ,"【手順】\n・画面右上の【×】で右クリックしてメニューを表示\n・【再ログインする】を選択\n上記操作でログイン画面が表示されます。\n\nログインの方法については、手順【ログインする】をご覧ください。"
            ,"コメントを取得するためには、目的の配信のコミュニティ(co)番号または配信(lv)番号が必要です。番号を調べて数字を直接入力する方法と配信のリンクをドラッグ＆ドロップするして入力する方法、ニコ生アラートの通知リストやお気に入りリストから登録する方法もあります。\n\nお気に入りリストを利用するとニコ生アラートで配信開始を検出後に自動でコメント取得の取得を開始したり映像を表示することができます。\n\n【参照項目】\n　・配信コメントを取得する（番号を手入力する）\n　・配信コメントを取得する（ドラッグ＆ドロップで番号を入力する）\n上記操作にてコメント取得可能な配信であればコメントの取得が可能です。"
            ,"【手順】\n・ブラウザを起動して、ニコニコ生放送の公式サイトからコメント取得を行いたい配信を探す。\n・上記配信者のコミュニティまたは配信中動画のリンクを選択して移動\n・移動後、URLの欄からコミュニティ番号または配信番号をメモする\n  ※コメント番号：co*********配信番号：lv********   （*は数字）\n・NiCoMixの【コミュ】ボタンを押下\n・コミュ番号入力画面にて、任意のボックス番号([01]等)の文字入力欄に メモした番号を入力\n　※入力を行うと左のチェックボックスに自動でチェックが付きます\n・【SET】ボタンを押下\n上記操作にてコメント取得可能な配信であればコメントの取得が可能です。\nコミュニティ番号を指定した場合、次回からは本操作を行わなくてもコミュニティの配信中コメントを取得することができます。"
            ,"【手順】\n・ブラウザを起動して、ニコニコ生放送の公式サイトからコメント取得を行いたい配信を探す。\n・上記配信者のコミュニティまたは配信中動画へのリンクをドラッグしてNiCoMixの任意のボックス番号ボタン([01]等の下のボタン)にドロップ\n・移動後、URLの欄からコミュニティ番号または配信番号をメモする\n  ※この操作は手入力で番号を登録したのと同じ結果を得られます\n上記操作にてコメント取得可能な配信であればコメントの取得が可能です。\nコミュニティ番号を指定した場合、次回からは本操作を行わなくてもコミュニティの配信中コメントを取得することができます。"
            ,"【手順】\n・コメントを取得している状態のボックス番号ボタン([01]等の下のボタン)を右クリック\n・表示されたメニューから【一時停止】を選択\n上記操作にてコメント取得が一時停止されます。\nこの方法のほかに、コミュニティ設定画面にて停止したいボックス番号のチェックを外す方法があります。"
            ,"【手順】\n・コメントが一時停止されている状態のボックス番号ボタン([01]等の下のボタン\"PAUSE\"表示中)を右クリック\n・表示されたメニューから【再開】を選択\n上記操作にてコメント取得が再開されます。\nこの方法のほかに、コミュニティ設定画面にて再開したいボックス番号のチェックする方法があります。"
            ,"【手順】\n・ボックス番号ボタン([01]等の下のボタン)を右クリック\n・表示されたメニューから【消去】を選択\n上記操作にてコメント取得中の場合は停止後に登録されたコミュニティ番号が消去されます。\nこの方法のほかに、コミュニティ設定画面にて番号を直接削除する方法があります。"
            ,"【手順】\n・【コミュ】ボタンを押下してコミュニティ設定画面を表示\n・【CLEAR】ボタンを押下して設定をすべて消去\n・【SET】ボタンを押下\n上記操作にて、登録されていたすべての登録番号が削除されます。"
            ,"【手順】\n・NiCoMixにて【投稿】ボタンを押下して投稿欄を表示\n・投稿したい配信を取得しているボックス番号をチェック\n※複数をあて先にしたい場合は、同時投稿にチェックを入れて複数チェックを入れてください\n・コメントを入力して【投稿】を押下\n上記操作でコメント投稿が行われます。\n投稿完了までには多少時間を要する場合があります。\n匿名で投稿したい場合は１８４をチェックしてください。\n投稿先の指定を間違えやすいので誤投稿にはご注意ください。"
            ,"【手順】\n・NiCoMixにて【投稿】ボタンを押下して投稿欄を表示\n・【同時投稿】をチェック\n・投稿したい配信を取得しているボックス番号すべてをチェック\n・コメントを入力して【投稿】を押下\n上記操作でコメント投稿が行われます。\n投稿完了までには多少時間を要する場合があります。\n匿名で投稿したい場合は１８４をチェックしてください。\n投稿先の指定を間違えやすいので誤投稿にはご注意ください。"
            ,"配信動画の視聴には、内蔵ブラウザを使用する方法と外部動画プレイヤー(VLCメディアプレイヤーを)使用する方法があります。前者は特別な設定をすることなく使用できますが、メモリ開放問題(セーフティあり)とスクリプトエラー発生の問題を抱えているため非推奨です。快適に視聴したい場合、後者のVLCメディアプレイヤー(無料)を導入してください。\n\nVLCメディアプレイヤーを使用した場合、軽量なうえ同時視聴数の上限が実質なくなります。ただし、使用の際には必要なアプリ(無料)をダウンロード＆格納する必要があります。\n\n導入手順は【外部動画プレイヤー(VLC)で視聴する】の項目をご覧ください"
            ,"内蔵ブラウザはメモリ解放問題とスクリプトエラー発生問題を抱えているため非推奨です。快適かつ軽量に視聴したい場合は 外部プレイヤー（VLCメディアプレイヤー※無料）を導入してご視聴ください。\n\n 【手順】\n・使用するブラウザ番号を指定(B1 B2 のどちらを使用するかを選択)\n　※２件まで同時視聴が可能ですがニコ生側の状況によっては１件しか視聴できない場合があります\n・コメントを取得している状態のボックス番号ボタン([01]等の下のボタン)を押下\nログインが必要な場合は自動でログインを行い、配信動画を表示します。\n動画だけを画面全体に表示するモード（動画内の斜め←→ボタン押下）で視聴するのが使いやすいと思います。\n上記指定後、お好きなサイズに変更してください。\n\nフラッシュ版は表示ができない場合がありますので配信画面上部にてHTML5版を指定して下さい。\nスクリプトエラーが多発する場合は、動画視聴の設定(動画右下の歯車アイコン)の低遅延をOFFに設定すると解決する場合があります。"
            ,"【手順】\n・配信動画画面右上の【Ｒ】を押下\n上記操作で再読み込みを行います。"
            ,"外部動画プレイヤー(VLC)を使用するには、VLC media player と rtmpdump が必要となります。これら無料のアプリケーションをダウンロードして適当な場所に格納後【設定】を行ってください。\n※既に環境が構築されている場合は【設定】の手順のみ行ってください\n\n【アプリケーションのダウンロードと格納および設定】\n・VLCプレーヤーのZIP版をダウンロード(インストールして使用するものは不可)\nhttp://www.videolan.org/vlc/download-windows.html\n・上記を解凍して任意の場所に格納\n\n・nrtmpdump～～.zipをダウンロード\nhttp://downloads.example/n.php?rtmpdump-2.4-git-20131007_20131123.zip\n・上記を解凍して nrtmpdump.exe ファイルを vlc.exe と同じ場所(フォルダ)に格納\n\n・コメントビューア画面にて【設定】を押下して設定画面を表示\n・【配信映像の表示にVLCを使用】をチェック\n・上記にて表示されるパス設定画面にて vlc.exe が存在するフォルダを指定して確定\n\n【配信動画の表示手順】\n・コメントを取得している状態のボックス番号ボタン([01]等の下のボタン)を押下\n上記にて、VLCメディアプレイヤーが別ウィンドウで起動して配信動画が再生されます。\n※VLCメディアプレイヤーにつていは別途検索してご確認ください\n\n機能上２件以上同時に表示することが可能ですが、ブラウザで視聴する場合は２件以上同時に視聴することはできないのがニコ生の仕様となっているようです。使用の際にはご配慮ください。"
            ,"【最小化手順】\n・画面右上の【－】をクリック\n上記操作で最小化されます。\n\n【最大化・元のサイズに戻す手順】\n・画面右上の【－】を右クリックしてメニューを表示\n・【最大化】【元のサイズに戻す】を選択\n上記操作で最大化したり元のサイズに戻したりすることができます。"
            ,"【最小化手順】\n・画面右上の【×】で右クリックしてメニューを表示\n・【最小化】を選択\n上記操作で最小化表示されます。\n\n【最大化⇔前回値手順】\n・配信動画右上の【□】を押下\n上記操作にて、最大化⇔前回値 の順にサイズが変更されます。"
            ,"サイズ変更のやり方はWindowsの標準的な方法です。※マウスの反応範囲が狭いので指定し難いかもしれません。\nまた一定のサイズまでしか小さくすることはできません。"
            ,"【手順】\n・カラーを変更する\n・NiCoMixにて【Ｒ】【×】ボタンの下にある【無字】の横長ボタンを押下してカラー設定を表示\n・上部の【リスト】から好みの配色を選択\n・【各種ボタン】を押下してカラーを個別に変更\n・右の【スライドバー】で透過率を変更\n・【ＳＥＴ】押下で変更を確定\n上記操作にてカラーが変更されてコメントを再取得します。\nカラー変更中はコメント文字色以外は即時に画面に反映されますが【ＳＥＴ】を押すまで確定はされません。\nボタンやスライドバーによりカラーを変更した場合【リスト】は任意設定になります。"
            ,"コメントの表示順を降順(新しいものを最上部に表示)、昇順(新しいものを最下部に表示)指定します。\n\n【手順】\n・【設定】ボタンを押下して設定画面を表示\n・【コメント降順表示】のチェックを変更\n上記操作にて、コメントの再取得が行われ指定した順番で表示されます。"
            ,"読み上げには棒読みちゃんが必要です。別途入手して格納してください。\n\n【手順】\n・NiCoMixにて【設定】ボタンを押下して設定画面を表示\n・【コメント読み上げ】にチェックを入れ、棒読みちゃん(BouyomiChan.exe)の格納してあるフォルダを指定\n上記操作にて、読み上げが開始されます。\n棒読みちゃんはビューア起動時に連携起動します。"
            ,"【手順】\n・NiCoMixにて【設定】ボタンを押下して設定画面を表示\n・【読み上げに名前を付加】をチェック\n上記操作にて、コメント読み上げ時に名前も読み上げされるようになります。"
            ,"【手順】\n・NiCoMixにて【設定】ボタンを押下して設定画面を表示\n・【詳細設定】を押下して詳細設定画面を表示\n　※コメント読み上げにチェックをが無いと表示されない\n上記操作にて表示された画面で、ボックス番号ごとの読み上げ指定(左部のチェックボックス)と音質の指定を行うことができます。\n\nボイスロイドを利用する場合は棒読みちゃんにボイスロイドのプラグインを入れる必要があります。\n\nプラグインのリンク\nhttp://blog.example/plugin/ar000000\n\nプラグインを棒読みちゃんに導入した状態で以下の設定を行ってください。\n・音質を【その他】に指定\n・コマンド入力欄に読ませたいボイスロイドのコマンドを入力\n※吉田君なら v) を入力\n\n現時点で動作確認まで行っていません。\n動作しない場合は情報を提供していただけると助かります。"
            ,"【手順】\n・NiCoMixにて【設定】ボタンを押下して設定画面を表示\n・【常に前面に表示する】をチェック\n上記操作にて、NiCoMixが常に前面に表示されるようになります。"
            ,"【手順】\n・NiCoMixにて【設定】ボタンを押下して設定画面を表示\n・【コメビュ】または【ブラウザ】をチェック\n　※ブラウザは配信動画画面を意味します\n上記操作にて、チェックを入れた画面がカラー設定で指定した透過の値を反映します。\nコメビュを透過させて配信動画に重ねることで１画面で動画とコメントを確認できるようにできます。"
            ,"【手順】\n・ビューア画面右上の【×】ボタンを右クリックしてメニューを表示\n・【再起動】を選択\n上記操作にて再起動を行います。\n再移動の際には再びログインから行う必要があります。\n※ログインに必要な情報は暗号化され格納されているので入力の必要はありません"
        };

        /// <summary>
        /// The designer controls must exist before cmb_head is used below. Setting SelectedIndex to
        /// 0 raises SelectedIndexChanged, which replaces the designer's resource text with the
        /// first array entry.
        /// </summary>
        public FmInformation(FmMain fm)
        {
            this.InitializeComponent();
            this.fmMain = fm;
            this.TopMost = Properties.Settings.Default.setup_ckb_front;
            cmb_head.SelectedIndex = 0;


            //バージョン情報取得
            string tmpVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // s, e and d become the positions of the first, second and third dots in the four-part
            // version string.
            int s = 0;
            int e = 0;
            int d = 0;
            s = tmpVersion.IndexOf(".");
            e = tmpVersion.IndexOf(".",s+1);
            d = tmpVersion.IndexOf(".",e+1);
            tmpVersion = tmpVersion.Remove(d);
            tmpVersion = tmpVersion.Remove(e,1);
            lbl_version.Text = "NiCoMix  " + "Ver." + tmpVersion;

            //テーマ、透明度更新
            this.fmMain.cngFmColor(this, false);
            this.fmMain.cngFmOpacity(this, false);

            // Construction is finished, so the flag is cleared.
            this.flgInit = false;

        }

        /// <summary>
        /// Static, so callers can check whether an information window is currently open without
        /// holding a reference to one.
        /// </summary>
        public static bool chkActive()
        {
            return Active;
        }

        /// <summary>
        /// Shared mouse-down handler for every drag surface. Only the left button sets the anchor,
        /// so other buttons leave the previous anchor unchanged.
        /// </summary>
        private void evtMD_FormMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                this.mousePoint = new System.Drawing.Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// Shifts the form by how far the cursor has moved from the anchor inside the control. The
        /// control moves with the form, so the cursor stays at the same spot on it. For example, an
        /// anchor at (10,5) and a move event at (14,3) shift the form 4 pixels right and 2 pixels
        /// up.
        /// </summary>
        private void evtMM_FormMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                this.Left += e.X - this.mousePoint.X;
                this.Top  += e.Y - this.mousePoint.Y;
            }
        }

        /// <summary>
        /// The background panel covers almost the whole client area, so most drags start here.
        /// </summary>
        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            this.evtMD_FormMove(sender, e);
            return;
        }

        private void panel_MouseMove(object sender, MouseEventArgs e)
        {
            this.evtMM_FormMove(sender, e);
            return;
        }

        /// <summary>
        /// The title label sits on top of the panel, so it forwards to the same handlers to keep
        /// the title area draggable.
        /// </summary>
        private void label3_MouseDown(object sender, MouseEventArgs e)
        {
            this.evtMD_FormMove(sender, e);
            return;
        }

        private void label3_MouseMove(object sender, MouseEventArgs e)
        {
            this.evtMM_FormMove(sender, e);
            return;
        }

        /// <summary>
        /// The version label forwards too, so the top-right corner still drags the window.
        /// </summary>
        private void lbl_version_MouseDown(object sender, MouseEventArgs e)
        {
            this.evtMD_FormMove(sender, e);
            return;
        }

        private void lbl_version_MouseMove(object sender, MouseEventArgs e)
        {
            this.evtMM_FormMove(sender, e);
            return;
        }

        private void lbl_copylight_MouseDown(object sender, MouseEventArgs e)
        {
            this.evtMD_FormMove(sender, e);
            return;
        }

        private void lbl_copylight_MouseMove(object sender, MouseEventArgs e)
        {
            this.evtMM_FormMove(sender, e);
            return;
        }

        /// <summary>
        /// Fires for links the rich text box detects in the help text, such as the http addresses
        /// in several entries. The link text is passed unchanged to Process.Start.
        /// </summary>
        private void richTextBox1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.LinkText);
            return;
        }

        /// <summary>
        /// The flag is raised around the text swap so other code can tell the change was made in
        /// code and not by user editing.
        /// </summary>
        private void cmb_head_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.flgInit        = true;
            richTextBox1.Text   = this.strRtbText[cmb_head.SelectedIndex];
            // Without moving the caret to the start and scrolling to it, the new text would keep
            // the scroll position of the previous topic.
            richTextBox1.Select(0,0);               //指定配置(スクロールバーが最上段になるよう指定)
            richTextBox1.ScrollToCaret();           //上記で指定した配置に強制的に移動する
            this.flgInit        = false;
            return;
        }
        /// <summary>
        /// Marks the window open only once it is actually on screen, not when it is constructed.
        /// </summary>
        private void FmInformation_Shown(object sender, EventArgs e)
        {
            Active = true;
            return;
        }

        /// <summary>
        /// This handler is the only place that clears the shared flag before closing the window.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            Active =false;
            this.Close();
        }

    }
}
