/*
 * Streams one PBProtocol into Lua as a sequence of calls to a Lua command function, bracketed by
 * optional start and end functions. Each call passes a ProtocolOperateType code, a key and
 * possibly a value, so the Lua side can build nested tables: plain values for code, result and
 * index, an array table of result parameters and, when present, an object table filled by a
 * per-type translator for the message body.
 */
using LuaInterface;

namespace Core.Manager
{
    public class ProtocolLuaTranslator 
    {

        private LuaFunction _startFunc = null;

        private LuaFunction _commandFunc = null;

        private LuaFunction _endFunc = null;

        public void Init(LuaFunction startFunc, LuaFunction commandFunc, LuaFunction endFunc)
        {
            _commandFunc = commandFunc;
            _startFunc = startFunc;
            _endFunc = endFunc;
        }

        /// <summary>
        /// Init must have supplied a non-null command function before this is called; the start and
        /// end functions may be null.
        /// </summary>
        public void StartTranslate(PBProtocol pbp)
        {
            if (_startFunc != null)
            {
                _startFunc.Call();
            }

            _commandFunc.Call(ProtocolOperateType.ADD_VALUE, "code", pbp.code);
            _commandFunc.Call(ProtocolOperateType.ADD_VALUE, "result", pbp.result);
            // The parameters are sent with an empty key between CREATE_ARRAY_TABLE and END_TABLE,
            // so the Lua side appends them in list order.
            _commandFunc.Call(ProtocolOperateType.CREATE_ARRAY_TABLE, "paramList");
            for (int i = 0, imax = pbp.resultParams.Count; i < imax; ++i)
            {
                _commandFunc.Call(ProtocolOperateType.ADD_VALUE, string.Empty, pbp.resultParams[i]);
            }
            _commandFunc.Call(ProtocolOperateType.END_TABLE, "paramList");

            _commandFunc.Call(ProtocolOperateType.ADD_VALUE, "index", pbp.index);

            // The content table is emitted only for a non-null body; the translator is chosen by
            // the body's runtime type, and when none is found an empty content table is still
            // opened and closed.
            if (pbp.content != null)
            {
                _commandFunc.Call(ProtocolOperateType.CREATE_OBJECT_TABLE, "content");
                var translator = Singleton<PbTranslatorGenerator>.instance.GetResTranslator(pbp.content.GetType());
                if (translator != null)
                {
                    translator.SetTarget(pbp.content);
                    translator.Execute(_commandFunc);
                }
                _commandFunc.Call(ProtocolOperateType.END_TABLE, "content");
            }
            if (_endFunc != null)
            {
                _endFunc.Call();
            }
        }
    }
}
