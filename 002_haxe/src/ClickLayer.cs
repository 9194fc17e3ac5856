using UnityEngine;  //导入Unity引擎命名空间
using System.Collections;  //导入C# 集合类的命名空间
using System.Collections.Generic; //导入C# 泛型集合类的命名空间
//游戏同一场景界面层级管理    
public   class  ClickLayer {
    public const int None = 0; // no window layer: the base layer
    /// <summary>
    /// One value shared by the whole process. Any int is accepted.
    /// </summary>
    private static int _nowClickLayer;
    public static int NowClickLayer {
        get {
            return _nowClickLayer;
        }
        set {
            _nowClickLayer = value;
        }
    }
}
