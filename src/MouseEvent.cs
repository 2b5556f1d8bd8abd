namespace WindowsFormsApplication1
{
    /// <summary>
    /// 鼠标事件
    /// </summary>
    public delegate void MouseEvent();
}
