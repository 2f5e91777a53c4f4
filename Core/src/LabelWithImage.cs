/*
 * Lays out a rich-text line of text, atlas icons and clickable links as separate NGUI widgets
 * under msgTrans. SetText splits the input with Strtok into plain runs and 「…」 tokens, and
 * ParseText turns them into queued MsgInfo items. ShowText then creates one widget per item, left
 * to right, wrapping at MaxLineWidth. The cursor (positionX, positionY) moves right along a row
 * and down in negative y at each NewLine. Every widget is named after the row index columnCount,
 * so a row's widgets can be found again for height and alignment. Init must run before new text,
 * since only it clears msgList and ShowText renders every queued item.
 */
using UnityEngine;
using System.Collections.Generic;
using Core.Manager;

public class LabelWithImage : MonoBehaviour {
    
    /// <summary>
    /// Kind of queued item; ShowText picks the Create method by it.
    /// </summary>
    private enum MsgType
    {
        MSG_LABEL = 1,
        MSG_IMAGE = 2,
        MSG_HYPERLINK = 3,
    }
    
    /// <summary>
    /// Brackets around a token that may be a link text or an icon name.
    /// </summary>
    private const char linkBegin = '「';
    private const char linkEnd = '」';

    /// <summary>
    /// Index of the current row, also used as the name of each widget placed in it.
    /// </summary>
    private int columnCount = 0;
    private int positionX = 0;
    private int positionY = 0;
    /// <summary>
    /// Widest finished row, recorded by NewLine.
    /// </summary>
    private int _maxPosX=0;

    [HideInInspector]
    public List<HyperLink> linkList;

    public UIAtlas iconAtlas;
    public Transform msgTrans;
    /// <summary>
    /// Row width at which text wraps and at which icons or links move to the next row.
    /// </summary>
    public int MaxLineWidth;

    public int PaddingX;
    /// <summary>
    /// Extra gap added below each row by NewLine.
    /// </summary>
    public int PaddingY;

    /// <summary>
    /// Called with a link's type and tab when its label is clicked.
    /// </summary>
    public LuaInterface.LuaFunction callBack;

    private class MsgInfo
    {
        public string text;
        public MsgType msgType;
        public HyperLink hyperLink;

        public MsgInfo(string str, MsgType type)
        {
            text = str;
            msgType = type;
        }

        public MsgInfo(string str, MsgType type, HyperLink link)
        {
            text = str;
            msgType = type;
            hyperLink = link;
        }
    }

    private List<MsgInfo> msgList = new List<MsgInfo>();

    /// <summary>
    /// Line break that UILabel.Wrap puts between wrapped lines; CreateText shows only the text
    /// before the first one.
    /// </summary>
    private string newlineSymbol = "\n";

    /// <summary>
    /// Y for text in the current row once an icon has set one; -1 means use positionY.
    /// </summary>
    private int tempPositionY = -1;
    /// <summary>
    /// Height of the tallest icon in the current row, or -1 when there is none.
    /// </summary>
    private int tempImageH = -1;

    /// <summary>
    /// Width of the whole layout: the widest finished row, or the current row when it is wider or
    /// no row has finished yet. With finished rows of 300 and 200 and a current x of 350 it returns
    /// 350. The setter moves positionX, not _maxPosX.
    /// </summary>
    public int maxPosX
    {
        get
        {
            if (_maxPosX == 0)
            {
                return positionX;
            }
            else
            {
                if (_maxPosX>0&& _maxPosX< positionX)
                {
                    return positionX;
                }
                else
                {
                    return _maxPosX;
                }
            }
        }
        set
        {
            positionX = value;
        }
    }

    /// <summary>
    /// The lower of positionY and tempPositionY, since rows go toward negative y; the setter writes
    /// positionY.
    /// </summary>
    public int maxPosY
    {
        get
        {
            if (positionY < tempPositionY)
            {
                return positionY;
            }
            else
            {
                return tempPositionY;
            }
        }
        set
        {
            positionY = value;
        }
    }
    public int fontSize=24;
    public Color fontColor = new Color(0.94f, 0.99f, 1);

    public void Init()
    {
        msgList.Clear();
        columnCount = 0;
        tempPositionY = -1;
        tempImageH = -1;
        positionX = 0;
        positionY = 0;
        _maxPosX = 0;
    }

    /// <summary>
    /// Does nothing for null or empty text or when msgTrans is unset.
    /// </summary>
    public void SetText(string msgText)
    {

        if (string.IsNullOrEmpty(msgText)||msgTrans==null)
        {
            return;
        }

        ParseText(msgText);
        ShowText();
    }

    private void ParseText(string text)
    {
        List<string> messageList = Strtok(text, linkBegin, linkEnd);

        if (messageList == null||messageList.Count<=0)
        {
            return;
        }

        for (int i = 0; i < messageList.Count; i++)
        {
            string message = messageList[i];

            if (string.IsNullOrEmpty(message))
            {
                continue;
            }

            // A whole 「…」 token that exactly matches a linkList entry becomes a link. Otherwise,
            // with an atlas, the inner name becomes an icon if the atlas has that sprite, or stays
            // as bracketed text if not. Without iconAtlas an unmatched token adds no item.
            if (message.IndexOf(linkBegin)==0 && message.IndexOf(linkEnd) == message.Length - 1)
            {
                //是超链接
                bool linkSetted = false;
                if (linkList!=null)
                {
                    for (int j = 0; j < linkList.Count; j++)
                    {
                        if (message == linkList[j].linkTxt)
                        {
                            msgList.Add(new MsgInfo(message, MsgType.MSG_HYPERLINK, linkList[j]));
                            linkSetted = true;
                            break;
                        }
                    }
                }

                if (linkSetted)
                {
                    continue;
                }

                if (iconAtlas!=null)
                {
                    //读取图片
                    string imageName = message.Substring(1, message.Length - 2);
                    if (iconAtlas.GetSprite(imageName) != null) 
                    {
                        msgList.Add(new MsgInfo(imageName, MsgType.MSG_IMAGE));
                    }
                    else
                    {
                        //不是完整的图片 作为文本显示
                        msgList.Add(new MsgInfo(message, MsgType.MSG_LABEL));
                    } 
                }

            }
            else
            {
                //不是超链接
                if (linkList!=null)
                {
                    //检查 是不是含有超链接的部分
                    for (int j = 0; j < linkList.Count; j++)
                    {
                        // Each link is searched once, in linkList order, and only its first
                        // occurrence is split out. Text before it becomes a label and is not
                        // searched for later links. With links [Y, X] and "aXbYc", Y is found
                        // first, "aXb" becomes a label, and X stays plain text.
                        int index = message.IndexOf(linkList[j].linkTxt);
                        //若找到超链接的一部分
                        if (index > -1)
                        {
                            //如果超链接不在文本第一位 就把他前面的文本加入msgList
                            if (index > 0)
                            {
                                string content = message.Substring(0, index);
                                msgList.Add(new MsgInfo(content, MsgType.MSG_LABEL));

                                string hyperTxt = message.Substring(index, linkList[j].linkTxt.Length);
                                message=message.Remove(0, linkList[j].linkTxt.Length + index);
                                msgList.Add(new MsgInfo(hyperTxt, MsgType.MSG_HYPERLINK, linkList[j]));
                            } 
                            else
                            {   
                                //如果超链接在文本第一位 则直接加入超链接部分的文本
                                string hyperTxt = message.Substring(index, linkList[j].linkTxt.Length);
                                message = message.Remove(index, linkList[j].linkTxt.Length);
                                msgList.Add(new MsgInfo(hyperTxt, MsgType.MSG_HYPERLINK, linkList[j]));
                            }
                        }
                    }
                }

                if (!string.IsNullOrEmpty(message))
                {
                    //若超链接不在第一位 则会进入此步骤
                    msgList.Add(new MsgInfo(message, MsgType.MSG_LABEL));
                }
            }
        }
    }

    /// <summary>
    /// Splits text into plain runs and bracketed tokens. A 「 opens a token only if a 」 follows
    /// before any further 「; otherwise it stays in the plain run. "a「b」c" gives ["a", "「b」", "c"],
    /// and "a「b「c」" gives ["a「b", "「c」"]. Null or empty text gives null.
    /// </summary>
    private List<string> Strtok(string text, char begin, char end)
    {
        if (string.IsNullOrEmpty(text))
        {
            return null;
        }

        List<string> tokList = new List<string>();

        int i=0;
        string curStrSeg = string.Empty;
        while (i<text.Length)
        {
            char ch = text[i];
            if (ch== begin)
            {
                int nextIndex1 = text.IndexOf(begin, i + 1);
                int nextIndex2 = text.IndexOf(end, i + 1);

                if (nextIndex1==-1||nextIndex1>nextIndex2)
                {
                    if (nextIndex2>-1)
                    {
                        if (!string.IsNullOrEmpty(curStrSeg))
                        {
                            tokList.Add(curStrSeg);
                            curStrSeg = string.Empty;
                        }
                        tokList.Add(text.Substring(i, nextIndex2 - i+1));
                        i = nextIndex2 + 1;
                        continue;
                    }
                }
            }
            curStrSeg+=ch;
            i++;
        }

        if (!string.IsNullOrEmpty(curStrSeg))
        {
            tokList.Add(curStrSeg);
            curStrSeg = string.Empty;
        }

        return tokList;
    }

    private void ShowText()
    {
        if (msgList == null || msgList.Count <= 0)
        {
            return;
        }

        // Items are placed in queue order, each starting where the previous one left the cursor.
        for (int i = 0; i < msgList.Count; i++)
        {
            switch (msgList[i].msgType)
            {
                case MsgType.MSG_LABEL:
                    CreateText(msgList[i].text);
                    break;
                case MsgType.MSG_IMAGE:
                    CreateImage(msgList[i].text);
                    break;
                case MsgType.MSG_HYPERLINK:
                    CreateHyperLink(msgList[i].hyperLink);
                    break;
            }
        }
    }

    /// <summary>
    /// Places as much of text as fits in the rest of the row, then recurses on the remainder after
    /// a NewLine. The label is given the width left in the row, UILabel.Wrap breaks the text, and
    /// only the part before the first newline is shown here.
    /// </summary>
    private void CreateText(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        GameObject txtObj = ISingleton<Core.Manager.LabelWithImageManager>.Instance.GetLabel();
        
        UILabel lbl = null;

        if (txtObj != null)
        {
            lbl = txtObj.GetComponent<UILabel>();
            UIUtility.AddChild(msgTrans, txtObj);
        }

        if (lbl != null)
        {
            lbl.fontSize = fontSize;
            lbl.color = fontColor;
           
            lbl.width = MaxLineWidth - positionX;
            string wrap = string.Empty;
            lbl.Wrap(text, out wrap);

            string singleColumn = string.Empty;

            
            // Clears any click handler the label object already carries, since plain text is not
            // clickable.
            UIEventListener.Get(lbl.gameObject).onClick = null;
            int newlineIndex = wrap.IndexOf(newlineSymbol);
            if (newlineIndex > -1)
            {
                singleColumn = wrap.Substring(0, newlineIndex);
                
            }
            else
            {
                singleColumn = wrap;
            }
            lbl.text = singleColumn;
             
            
            // Uses the icon-adjusted row y when an icon in this row has set one.
            int curPosY = tempPositionY == -1 ? positionY : tempPositionY; 
           

            lbl.gameObject.transform.localPosition = new Vector3(positionX, curPosY, 0);
            lbl.name = columnCount.ToString();

            // A full row leaves no width, so the same text is retried at the start of the next
            // row.
            if (MaxLineWidth == positionX)
            {
                NewLine();
                CreateText(text);
                return;
            }
            
            positionX += lbl.width;
            // The remainder is cut from the original text by the shown length, so a newline that
            // was in the input is stripped below.
            wrap = text.Remove(0, singleColumn.Length);
            // If nothing was shown, the whole text is retried after the cursor has advanced by the
            // label width.
            if (string.IsNullOrEmpty(lbl.text))
            {
                CreateText(wrap);
                return;
            }

            if (wrap.Length>0)
            {
                if (wrap.IndexOf(newlineSymbol) == 0)
                {
                    wrap = wrap.Remove(0, newlineSymbol.Length);
                }


                //NGUI 自动换行 需要在起始位置加入[xxxxxxRxxNN]（R x N无顺序）来自动换行后保持文本的颜色 我们这里自动检查加入
                NewLine();
                string checkStr=string.Empty;

                // Looks back through the shown part for the last colour tag [RRGGBB] or [RRGGBBAA]
                // not followed by [-], and puts it in front of the remainder so the colour carries
                // over. For "[ff0000]red words", the ']' at index 7 has '[' seven places back and
                // indices 1 to 6 are hex. No "[-]" follows, so checkStr becomes "[ff0000]".
                for (int i =singleColumn.Length-1; i >= 0; i--)
                {

                    if (singleColumn[i] == ']')
                    {
                        //检查无[] 
                        //有[]的话前两位（x1x2） 或 前后两位(x2x1)为16进制数
                        int hexStrNum = 0;
                        if (i >= 7 && singleColumn[i - 7] == '[')
                        {
                            hexStrNum = 6;
                        }
                        else if (i >= 9 && singleColumn[i - 9] == '[')
                        {
                            hexStrNum = 8;
                        }

                        bool isHex = false;
                        int hexEnd = i - 1;
                        // Reuses i, so after a failed check the outer scan resumes just before the
                        // non-hex character; a valid tag ends the scan whether or not it is
                        // carried.
                        for (i = hexEnd; i > hexEnd - hexStrNum; i--)
                        {
                            if (NGUIText.IsHex(singleColumn[i]))
                            {
                                isHex = true;
                            }
                            else
                            {
                                isHex = false;
                                break;
                            }
                        }

                        if (isHex)
                        {
                            //检查是否正确闭合
                            if (singleColumn.Substring(i).IndexOf("[-]")==-1)
                            {
                                checkStr = singleColumn.Substring(i, hexStrNum + 2);
                            }
                            break;
                        }
                    }
                }

                CreateText(checkStr + wrap);
            }
        }
    }
    
    /// <summary>
    /// Places an icon at the size MakePixelPerfect gives it, moving it whole to the next row when
    /// it would pass MaxLineWidth, then aligns the row to the tallest icon so far.
    /// </summary>
    private void CreateImage(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        UISprite sprite=null;

        GameObject sp = ISingleton<Core.Manager.LabelWithImageManager>.Instance.GetImage();
        
        if (sp != null)
        {
            sprite = sp.GetComponent<UISprite>();
            UIUtility.AddChild(msgTrans, sp);
            UIUtility.SetAtlas(sp, iconAtlas.gameObject);
            UIUtility.SetSpriteItemName(sp, text);
        }

        if (sprite != null)
        {
            sprite.MakePixelPerfect();
            if (positionX + sprite.width > MaxLineWidth)
            {
                NewLine();
            }
            sprite.transform.localPosition = new Vector3(positionX, positionY, 0);
            positionX += sprite.width;

            sprite.name = columnCount.ToString();

            // A new tallest icon sets the y for later text in the row. It also moves every widget
            // already in the row, itself included, to its height minus the icon height plus
            // positionY. With positionY 0, fontSize 24 and a 40-high icon, tempPositionY becomes
            // -16, an earlier 24-high label moves to -16, and the icon to 0.
            if (tempImageH < sprite.height)
            {
                tempPositionY = fontSize - sprite.height + positionY;
                for (int i = 0; i < msgTrans.childCount; i++)
                {
                    if (msgTrans.GetChild(i).name == columnCount.ToString())
                    { 
						
						UIWidget w = msgTrans.GetChild(i).GetComponent<UIWidget>();
						if(w != null){
							msgTrans.GetChild(i).localPosition = new Vector3(msgTrans.GetChild(i).localPosition.x, w.height - sprite.height + positionY, 0);
						}
                    }
                }

                tempImageH = sprite.height;
            }
            else
            {
                // A shorter icon gets the matching offset: a 30-high icon beside a 40-high one
                // goes to y -10 when positionY is 0.
                sprite.transform.localPosition = new Vector3(sprite.transform.localPosition.x, sprite.height - tempImageH + positionY, 0);
            }
        }
    }

    /// <summary>
    /// Shows link.linkTxt in a clickable label. The link is never split, so it moves whole to the
    /// next row when it would pass MaxLineWidth.
    /// </summary>
    private void CreateHyperLink(HyperLink link)
    {
        if (link == null)
        {
            return;
        }

        GameObject txtObj = ISingleton<Core.Manager.LabelWithImageManager>.Instance.GetLabel();
        
        UILabel lbl = null;
        if (txtObj != null)
        {
            lbl = txtObj.GetComponent<UILabel>();
            UIUtility.AddChild(msgTrans, txtObj);
        }

        lbl.fontSize = fontSize;
        lbl.text = link.linkTxt;
        // link.color is a hexadecimal string converted to an int for NGUIMath.IntToColor.
        lbl.color = NGUIMath.IntToColor(System.Convert.ToInt32(link.color, 16));

        // The collider lets the label receive clicks.
        NGUITools.AddWidgetCollider(lbl.gameObject);

        if (callBack!=null)
        {
            UIEventListener.Get(lbl.gameObject).onClick = (go) =>
            {
                callBack.Call(link.type, link.tab);
            };
        }
        else
        {
            UIEventListener.Get(lbl.gameObject).onClick = null;
        }

        if (positionX + lbl.width > MaxLineWidth)
        {
            NewLine();
        }
        int curPosY = tempPositionY == -1 ? positionY : tempPositionY; 
       
        lbl.transform.localPosition = new Vector3(positionX, curPosY, 0);
        positionX += lbl.width;
        lbl.name = columnCount.ToString();
    }

    /// <summary>
    /// Moves the cursor to the start of the next row, stepping down by the tallest widget of the
    /// finished row plus PaddingY. With widgets 24 and 40 high, PaddingY 4 and positionY 0, the
    /// next row starts at -44. It also records the widest row in _maxPosX and resets the icon
    /// alignment state.
    /// </summary>
    private void NewLine()
    {
        //寻找当前行最高的一个Item 推动位置

        int nextH = 0;
        for (int i = 0; i < msgTrans.childCount; i++)
        {
            if (msgTrans.GetChild(i).name == columnCount.ToString())
            {
                UIWidget widget = msgTrans.GetChild(i).GetComponent<UIWidget>();
                if (widget != null && widget.height>nextH)
                {
                    nextH = widget.height;
                }
            }
        }

        if (_maxPosX < positionX)
        {
            _maxPosX = positionX;
        }

        positionX = 0;

        positionY = positionY - nextH - PaddingY;

        columnCount++;

        tempPositionY = -1;
        tempImageH = -1;
    }
}
