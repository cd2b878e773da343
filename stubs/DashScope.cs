// Stand-in for the Cnblogs.DashScope SDK and its Qwen model, not had here: the answer is the messages sent, a "role: content" line each.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Cnblogs.DashScope.Core;

namespace Cnblogs.DashScope.Core
{
    public class DashScopeClient
    {
        public DashScopeClient(string apiKey) { }
    }

    public record TextChatMessage(string Role, string Content);

    public class ModelResponse<TOutput, TUsage>
    {
        public TOutput Output { get; set; } = default!;
    }

    public class TextGenerationOutput
    {
        public string Text { get; set; } = string.Empty;
    }

    public class TextGenerationTokenUsage { }
}

namespace Cnblogs.DashScope.Sdk.QWen
{
    public enum QWenLlm { QWen3Next80BA3BInstruct }

    public static class QWenTextGenerationApi
    {
        /// <summary>
        /// This stub sends no request and ignores the client and the model. Its reply text is the
        /// messages joined as "role: content" lines, not a model answer.
        /// </summary>
        public static Task<ModelResponse<TextGenerationOutput, TextGenerationTokenUsage>> GetQWenCompletionAsync(
            this DashScopeClient client, QWenLlm useModel, IEnumerable<TextChatMessage> messages)
            => Task.FromResult(new ModelResponse<TextGenerationOutput, TextGenerationTokenUsage>
            {
                Output = new TextGenerationOutput { Text = string.Join("\n", messages.Select(x => $"{x.Role}: {x.Content}")) }
            });
    }
}
