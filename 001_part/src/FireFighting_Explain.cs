/*
 * Fills the fire-fighting explanation window with its fixed rules text when the window starts.
 * Start finds the child named ColorFont, takes its ColorTextMain component and hands it one long
 * string of numbered rule lines that carries inline markup tags read by ColorTextMain.
 */
using UnityEngine;
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class FireFighting_Explain : MonoBehaviour
{
	public FireFighting_Explain(){}
	public virtual void  Start (){
		// FindChild looks only at direct children, so ColorFont must sit directly under this
		// object.
		Transform ColorFont = ((Component) this).gameObject.transform.FindChild("ColorFont");
		// GetComponent by string name returns a Component, hence the cast; the child must carry a
		// ColorTextMain.
		ColorTextMain TextScript = (ColorTextMain) ((Component) ColorFont).GetComponent("ColorTextMain");
		// The same string goes to change_text and is then assigned to Text, so editing the rules
		// means changing both literals together.
		TextScript.change_text("<s:0.042><c:ffffff>1、根据自身的战斗力，火并钱袋中的财富会慢慢聚敛。" + "<n>2、每天21：30排名前10的玩家可以获得大量的战功奖励，并以邮件形式发放。" + "<n>3、抢夺/领取都需要1点耐力。" + "<n>4、抢夺胜利，可以获得对方钱袋中100%的铜钱；领取也可以领取自己钱袋中100%的铜钱。" + "<n>5、挑战胜利获得40*倍数战功，挑战失败获得20*倍数战功，领取获得20*倍数战功，当前排名会对期初战功有加成。" + "<n>6、每个人火并名次的战功增长倍数不同：" + "<n><c:ffff00>1-3名                          获得战功倍数2倍" + "<n>4-10名                        获得战功倍数1.6倍" + "<n>11-30名                      获得战功倍数1.3倍" + "<n>31-100名                     获得战功倍数1.1倍" + "<n>100名及其以后            获得战功倍数1倍" + "<n><c:ffffff>7、火并排名前200名将获得大量铜钱奖励，每天21：30结算，铜钱数如下：" + "<n><c:ffff00>1名                            3000*自身等级" + "<n>2-3名                         2000*自身等级" + "<n>4-10名                       1500*自身等级" + "<n>11-50名                     1000*自身等级" + "<n>51-100名                   750*自身等级" + "<n>101-200名                 500*自身等级");
		TextScript.Text = "<s:0.042><c:ffffff>1、根据自身的战斗力，火并钱袋中的财富会慢慢聚敛。" + "<n>2、每天21：30排名前10的玩家可以获得大量的战功奖励，并以邮件形式发放。" + "<n>3、抢夺/领取都需要1点耐力。" + "<n>4、抢夺胜利，可以获得对方钱袋中100%的铜钱；领取也可以领取自己钱袋中100%的铜钱。" + "<n>5、挑战胜利获得40*倍数战功，挑战失败获得20*倍数战功，领取获得20*倍数战功，当前排名会对期初战功有加成。" + "<n>6、每个人火并名次的战功增长倍数不同：" + "<n><c:ffff00>1-3名                          获得战功倍数2倍" + "<n>4-10名                        获得战功倍数1.6倍" + "<n>11-30名                      获得战功倍数1.3倍" + "<n>31-100名                     获得战功倍数1.1倍" + "<n>100名及其以后            获得战功倍数1倍" + "<n><c:ffffff>7、火并排名前200名将获得大量铜钱奖励，每天21：30结算，铜钱数如下：" + "<n><c:ffff00>1名                            3000*自身等级" + "<n>2-3名                         2000*自身等级" + "<n>4-10名                       1500*自身等级" + "<n>11-50名                     1000*自身等级" + "<n>51-100名                   750*自身等级" + "<n>101-200名                 500*自身等级";
	}
	
	public virtual void  Main (){
	}
}
